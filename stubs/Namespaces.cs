// Stand-ins for the outside libraries ColorPicker, ColorPickerWV and SearchableControls,
// written from their callers in src/ (which only name these namespaces with `using`).
namespace ColorPicker
{
}

namespace ColorPickerWV
{
}

namespace SearchableControls
{
}
