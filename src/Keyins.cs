/*
 * Key-in entry point that opens the main form only when no open form is named "CSReprojection", so
 * repeated key-ins do not stack copies.
 */
namespace CSReprojection
{
    using Bentley.DgnPlatformNET;
    using Bentley.MstnPlatformNET;
    using System.Windows.Forms;

    public class Keyins
    {
        public static void ShowForm(string unparsed)
        {
            if (!FormIsOpened())
            {
                MainForm main = new MainForm();
                main.Name = "CSReprojection";
                main.AttachAsTopLevelForm(CSReprojection.myAddin, true);
                main.Show();
            }
        }

        public static bool FormIsOpened()
        {
            foreach (Form frm in Application.OpenForms)
            {
                // This name matches the one set on MainForm both in ShowForm and in the add-in's
                // Run.
                if (frm.Name == "CSReprojection")
                {
                    return true;
                }
            }
            return false;
        }
    }
}
