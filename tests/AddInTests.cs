using System.Linq;
using System.Windows.Forms;
using MicroStation;
using Xunit;

namespace CSReprojection.Tests
{
    /// <summary>
    /// Jobs 1 and 2: loading the add-in and its SHOW key-in, through the stand-in host's key-in.
    /// </summary>
    public class AddInTests : FormTests
    {
        /// <summary>
        /// Main windows are found by the form's Name "CSReprojection", not by their title.
        /// </summary>
        private static Form[] MainWindows() => Application.OpenForms.Cast<Form>().Where(form => form.Name == "CSReprojection").ToArray();

        [Fact]
        public void MdlLoadOpensTheMainWindow()
        {
            Assert.True(Host.Keyin("mdl load CSReprojection"));

            Assert.Equal("DGN reprojection", Assert.Single(MainWindows()).Text);
        }

        [Fact]
        public void ShowKeyinOpensTheMainWindowOnlyWhenNoneIsOpen()
        {
            // Loading already opens a main window, so the SHOW that follows must not add another.
            Host.Keyin("mdl load CSReprojection");

            Assert.True(Host.Keyin("CSREPROJECTION SHOW"));
            Form main = Assert.Single(MainWindows());
            main.Close();
            Assert.Empty(MainWindows());
            Host.Keyin("CSREPROJECTION SHOW");
            Assert.Single(MainWindows());
        }
    }
}
