// Stand-in for the MicroStation host program: "MicroStation.exe MODEL.xml" makes the model its
// active model and shows a key-in window. "mdl load NAME" loads NAME.dll from this program's
// folder and runs its [AddIn] class; any other key-in runs the static method that a KeyinHandler
// of a loaded add-in's commands.xml resource names. Closing the window writes the model back.
namespace MicroStation
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Xml.Linq;
    using System.Xml.Serialization;
    using Bentley.DgnPlatformNET;
    using Bentley.DgnPlatformNET.Elements;
    using Bentley.MstnPlatformNET;

    public static class Host
    {
        private static readonly List<Assembly> addIns = new List<Assembly>();
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(DgnModel));

        [STAThread]
        private static void Main(string[] args)
        {
            Open(args[0]);
            Application.Run(new KeyinWindow(args[0]));
        }

        public static void Open(string path)
        {
            using (FileStream stream = File.OpenRead(path))
            {
                Open((DgnModel)serializer.Deserialize(stream));
            }
        }

        public static void Open(DgnModel model)
        {
            foreach (Element element in model.Elements)
            {
                element.Model = model;
            }
            Session.Instance.ActiveModel = model;
        }

        public static void Save(string path)
        {
            using (FileStream stream = File.Create(path))
            {
                serializer.Serialize(stream, Session.Instance.GetActiveDgnModel());
            }
        }

        /// <summary>
        /// Runs one key-in; false when it is neither "mdl load" nor a key-in of a loaded add-in.
        /// </summary>
        public static bool Keyin(string line)
        {
            string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length > 2 && words[0].Equals("mdl", StringComparison.OrdinalIgnoreCase)
                && words[1].Equals("load", StringComparison.OrdinalIgnoreCase))
            {
                Load(words[2], words.Skip(3).ToArray());
                return true;
            }
            string keyin = string.Join(" ", words);
            foreach (Assembly addIn in addIns)
            {
                foreach (string resource in addIn.GetManifestResourceNames().Where(name => name.EndsWith("commands.xml")))
                {
                    foreach (XElement handler in XDocument.Load(addIn.GetManifestResourceStream(resource)).Descendants()
                        .Where(element => element.Name.LocalName == "KeyinHandler"))
                    {
                        string handled = (string)handler.Attribute("Keyin"), function = (string)handler.Attribute("Function");
                        if ((keyin + " ").StartsWith(handled + " ", StringComparison.OrdinalIgnoreCase))
                        {
                            int dot = function.LastIndexOf('.');
                            addIn.GetType(function.Substring(0, dot)).GetMethod(function.Substring(dot + 1))
                                .Invoke(null, new object[] { keyin.Substring(handled.Length).Trim() });
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        private static void Load(string name, string[] commandLine)
        {
            Assembly assembly = Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(typeof(Host).Assembly.Location), name + ".dll"));
            Type type = assembly.GetTypes().First(candidate =>
                string.Equals(candidate.GetCustomAttribute<AddInAttribute>()?.MdlTaskID, name, StringComparison.OrdinalIgnoreCase));
            // The add-in's descriptor argument is always IntPtr.Zero in this stub, whereas
            // MicroStation passes the descriptor of the loaded application.
            AddIn addIn = (AddIn)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, new object[] { IntPtr.Zero }, null);
            if (!addIns.Contains(assembly))
            {
                addIns.Add(assembly);
            }
            addIn.Start(commandLine);
        }

        private class KeyinWindow : Form
        {
            private readonly TextBox keyin = new TextBox { Dock = DockStyle.Top };
            private readonly Label status = new Label { Dock = DockStyle.Fill };

            public KeyinWindow(string path)
            {
                Text = "MicroStation stand-in: " + Path.GetFileName(path);
                ClientSize = new Size(420, 50);
                Controls.Add(status);
                Controls.Add(keyin);
                keyin.KeyDown += (sender, e) =>
                {
                    if (e.KeyCode == Keys.Enter)
                    {
                        status.Text = Keyin(keyin.Text) ? string.Empty : "Unknown key-in: " + keyin.Text;
                        keyin.Clear();
                        e.SuppressKeyPress = true;
                    }
                };
                FormClosed += (sender, e) => Save(path);
            }
        }
    }
}
