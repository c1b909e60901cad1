{{~ for item in model.arrays ~}}
{{ item.name }}={{ item.values | array.join "," }}
{{~ end ~}}
