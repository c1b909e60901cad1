/*
 * Lists the four array names, each shown by an uppercase Display name such as POPTL.
 */
using System.ComponentModel.DataAnnotations;

namespace IxbeRio.ScapAirbus.Scap;

public enum AdvancedScapArrayName
{
    [Display(Name = "POPT")]
    Popt,

    [Display(Name = "CONF")]
    Conf,

    [Display(Name = "POPTL")]
    Poptl,

    [Display(Name = "CONFL")]
    Confl,
}
