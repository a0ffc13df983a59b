using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using InstallTools;

namespace Tests
{
    /// <summary>
    /// Reaches the installer form's own controls, fields and handlers, the way its designer wiring
    /// and event handlers do.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Any).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, Any).SetValue(target, value);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Any).Invoke(target, args);
        }

        /// <summary>
        /// Raises the control's Click event, so the handler the designer wired runs.
        /// </summary>
        public static void Click(Frm_VRPark form, string control)
        {
            Call(Get<Control>(form, control), "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Shows the form as the start does. Under the test runner the entry assembly is the
        /// runner, so the embedded parts are read again from the installer's own assembly.
        /// </summary>
        public static Frm_VRPark Open(bool select = false)
        {
            Frm_VRPark.isShowSelectProject = select;
            Frm_VRPark.selectFiles = new List<string>();
            var form = new Frm_VRPark();
            form.Show();
            Set(form, "asm", typeof(Frm_VRPark).Assembly);
            Call(form, "GetResourcePreInstall");
            Call(form, "SetPanelVisible", 0);
            return form;
        }

        /// <summary>
        /// The install steps for each part: extract its zip into dest, then unzip it beside.
        /// </summary>
        public static void Extract(Frm_VRPark form, string dest, params string[] parts)
        {
            Set(form, "asm", typeof(Frm_VRPark).Assembly);
            Set(form, "destFilePath", dest);
            foreach (string part in parts)
            {
                Call(form, "GetManifestResourceToPath", part, "zip", "");
                var args = new object[] { $@"{dest}\{part}.zip", "", "", null };
                if (!(bool)Call(form, "UnZipOneDir", args)) throw new IOException((string)args[3]);
            }
        }

        /// <summary>
        /// Closes the open message box, if any, and returns its text; null when none is open.
        /// </summary>
        public static string CloseMessageBox()
        {
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
            if (box == null) return null;
            box.Close();
            return Get<string>(box, "msgbox_text");
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "installtools-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
