// Stand-in for MicroStation's .NET API (Bentley.MstnPlatformNET): the add-in base class, its
// attribute, the session and the form adapter, with only the members that the add-in calls.
namespace Bentley.MstnPlatformNET
{
    using System;
    using Bentley.DgnPlatformNET;

    /// <summary>
    /// Base of an add-in: the host creates it through its IntPtr constructor and calls Run.
    /// </summary>
    public abstract class AddIn
    {
        protected AddIn(IntPtr mdlDesc)
        {
        }

        protected abstract int Run(string[] commandLine);

        internal int Start(string[] commandLine) => Run(commandLine);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddInAttribute : Attribute
    {
        public string MdlTaskID { get; set; }
    }

    public sealed class Session
    {
        public static Session Instance { get; } = new Session();

        internal DgnModel ActiveModel { get; set; }

        public DgnModel GetActiveDgnModel() => ActiveModel;
    }
}

namespace Bentley.MstnPlatformNET.WinForms
{
    using System.Windows.Forms;

    /// <summary>
    /// A form of an add-in. The host's docking and window ownership are not stood in for, so
    /// attaching a form changes nothing here.
    /// </summary>
    public class Adapter : Form
    {
        public void AttachAsTopLevelForm(AddIn addIn, bool attach)
        {
        }
    }
}
