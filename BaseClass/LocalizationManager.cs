/*
 * Chooses a resource set from the current thread's culture name, then walks the control's whole
 * tree, applying resources keyed "TopTypeName.ChildName", and serves string lookups from the same
 * manager. The manager is shared static state: GetLocalizedString only works after ApplyResource
 * has set it, and the latest call decides which set all lookups use.
 */
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using MelroVo.Lang;

namespace MelroVo.BaseClass
{
    public static class LocalizationManager
    {
        static ComponentResourceManager resourceManager;
        public static void ApplyResource(Control control)
        {
            // Only the exact names "en" and "zh" match, so a culture such as "en-US" falls to the
            // default Chinese set.
            switch (System.Threading.Thread.CurrentThread.CurrentCulture.Name)
            {
                case "en":
                    resourceManager = new ComponentResourceManager(typeof(Resource_en));
                    break;
                case "zh":
                    resourceManager = new ComponentResourceManager(typeof(Resource_zh));
                    break;
                default:
                    resourceManager = new ComponentResourceManager(typeof(Resource_zh));
                    break;
            }
            ApplyControl(control.GetType().Name, control);
        }
        static void ApplyControl(string topName, Control control)
        {
            foreach (Control childControl in control.Controls)
            {
                // Nested children still take the top control's type name as key prefix, not their
                // direct parent's name.
                resourceManager.ApplyResources(childControl, $"{topName}.{childControl.Name}", System.Threading.Thread.CurrentThread.CurrentCulture);
                if (childControl.HasChildren)
                {
                    ApplyControl(topName, childControl);
                }
            }
        }
        public static string GetLocalizedString(string key)
        {
            return resourceManager.GetString(key, System.Threading.Thread.CurrentThread.CurrentCulture);
        }
    }


}
