// Stand-in for Volo.Abp.Validation.Localization (not served): the validation texts' resource.
using Volo.Abp.Localization;

namespace Volo.Abp.Validation.Localization;

[LocalizationResourceName("AbpValidation")]
public class AbpValidationResource
{
}
