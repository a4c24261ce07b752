/*
 * Names the three actions a presets view can perform: saving, loading and deleting.
 */
using UI.Core;

namespace UI.Core.Helpers.Enums
{
    public enum PresetsViewType
    {
        Save,
        Load,
        Delete
    }
}
