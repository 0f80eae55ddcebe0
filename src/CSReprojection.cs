/*
 * Registers the MicroStation add-in under the task ID "CSReprojection". It keeps its single
 * instance in a static field and opens the main form each time the add-in runs.
 */
namespace CSReprojection
{
    using System;
    using Bentley.MstnPlatformNET;
    using Bentley.DgnPlatformNET;
    using Bentley.DgnPlatformNET.Elements;
    using Bentley.GeometryNET;
    using System.Windows.Forms;
    using ProjNet.CoordinateSystems;
    using ProjNet.CoordinateSystems.Transformations;

    [AddIn(MdlTaskID = "CSReprojection")]
    internal sealed class CSReprojection : AddIn
    {
        static CSReprojection s_addin;

        private CSReprojection(IntPtr mdlDesc) : base(mdlDesc)
        {
            // Stored so that forms and key-ins can attach themselves to this add-in through
            // myAddin.
            s_addin = this;
        }

        internal static CSReprojection myAddin => s_addin;

        protected override int Run(string[] commandLine)
        {
            MainForm main = new MainForm();
            main.Name = "CSReprojection";
            main.AttachAsTopLevelForm(s_addin, true);
            main.Show();
            return 0;
        }
    }
}
