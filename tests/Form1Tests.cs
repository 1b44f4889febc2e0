using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms was seen to throw inside the OpenFileDialog constructor when two forms
// were created at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Web_API_GET_REST_Test.Tests
{
    /// <summary>
    /// drives Form1 as a user would: shown as Program.Main shows it, its controls set and its
    /// buttons pressed
    /// </summary>
    public class Form1Tests
    {
        private const string DeptRange = "[Route(\"api/InventoryItems/GetDeptRange/{BeginDept:double}/{EndDept:double}\")]";
        private const string ExpenseByID = "[Route(\"api/Expenses/GetByID/{ID}\")]";
        private const string DepartmentsCount = "[Route(\"api/Departments/Count\")] ";

        [Fact]
        public void Button1_LoadsRoutesFromAFile_AppendingOrReplacing()
        {
            string[] fileLines = { "[Route(\"api/Shops/Count\")]", "[Route(\"api/Shops/{ID:int}\")]" };
            // Mono's dialog opens in the folder it last used, so this one is kept: where that folder
            // is gone the dialog's Open button warns and hangs, and where it holds images the dialog
            // was seen to hang on closing while it still made their thumbnails.
            string folder = Path.Combine(Path.GetTempPath(), "Web_API_GET_REST_Test.Tests");
            string file = Path.Combine(folder, "routes.txt");
            Directory.CreateDirectory(folder);
            File.WriteAllLines(file, fileLines);
            using (Form1 form = Start())
            {
                var routes = (ComboBox)form.Controls["comboBoxRoutingAttributes"];
                int presetCount = routes.Items.Count;

                LoadRoutes(form, file);
                Assert.Equal(presetCount + 2, routes.Items.Count);
                Assert.Equal(fileLines, routes.Items.Cast<string>().Skip(presetCount));

                ((CheckBox)form.Controls["checkBoxReplaceOrAppend"]).Checked = true;
                LoadRoutes(form, file);
                Assert.Equal(fileLines, routes.Items.Cast<string>());
            }
        }

        [Fact]
        public void Button3_ShowsALabelAndBoxForEachArg()
        {
            using (Form1 form = Start())
            {
                Assert.Null(Discover(form, "[Route(\"api/SQLServerPOC/GetByFullName/{FName}/{MName}/{LName}\")]"));
                Assert.Null(Discover(form, DeptRange));
                Assert.Equal("BeginDept:double", form.Controls["labelArg1"].Text);
                Assert.Equal("EndDept:double", form.Controls["labelArg2"].Text);
                Assert.True(form.Controls["textBoxArg1"].Visible && form.Controls["textBoxArg2"].Visible);
                Assert.DoesNotContain(new[] { "labelArg3", "textBoxArg3", "labelArg4", "textBoxArg4" }, name => form.Controls[name].Visible);

                Assert.Null(Discover(form, ExpenseByID));
                Assert.Equal("ID (string)", form.Controls["labelArg1"].Text);

                Assert.Equal("No args found for the URI above", Discover(form, DepartmentsCount));
                Assert.False(form.Controls["labelArg1"].Visible);

                // nothing picked, a blank line and a route without a '/' after its controller
                string[] noController = { null, string.Empty, "[Route(\"api/Departments\")]" };
                ((ComboBox)form.Controls["comboBoxRoutingAttributes"]).Items.AddRange(noController.Skip(1).ToArray());
                Assert.All(noController, route => Assert.Equal("No controller found for the URI above", Discover(form, route)));
            }
        }

        [Fact]
        public void Button5_BuildsTheURIFromTheRouteAndArgs()
        {
            using (Form1 form = Start())
            {
                Discover(form, ExpenseByID);
                form.Controls["textBoxArg1"].Text = "7";
                Assert.Equal("http://localhost:28642/api/Expenses/GetByID/7", BuildURI(form));

                Discover(form, DepartmentsCount);
                Assert.Equal("http://localhost:28642/api/Departments/Count/", BuildURI(form));

                // no differentiator, and the blank second box is left out
                Discover(form, "[Route(\"api/Departments/{ID:int}/{CountToFetch:int}\")]");
                form.Controls["textBoxArg1"].Text = "2";
                Assert.Equal("http://localhost:28642/api/Departments/2", BuildURI(form));
            }
        }

        [Fact]
        public void Button6_FillsTheGridWithAnArrayAndShowsAnythingElse()
        {
            using (var server = new HttpListener())
            using (Form1 form = Start())
            {
                server.Prefixes.Add("http://localhost:28649/");
                server.Start();
                new Thread(() => Serve(server)) { IsBackground = true }.Start();
                var grid = (DataGridView)form.Controls["dataGridViewResults"];

                // the third press hung while responses were left open
                for (int press = 1; press <= 3; press++)
                {
                    Assert.Null(TestURI(form, "http://localhost:28649/api/Items/GetAll"));
                    Assert.Equal(new[] { "ID", "Name" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                    Assert.Equal(new[] { "a", "b" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[1].Value.ToString()));
                }

                Assert.Equal("2", TestURI(form, "http://localhost:28649/api/Items/Count"));
                Assert.Contains("404", TestURI(form, "http://localhost:28649/api/Other/GetAll"));
            }
        }

        #region HELPER METHODS
        private static Form1 Start()
        {
            var form = new Form1();
            form.Show();
            return form;
        }

        /// <summary>
        /// presses a button of the form; a modal window that the press opens is handed to answer
        /// by a timer, which runs inside that window's message loop
        /// </summary>
        private static void Press(Form1 form, string buttonName, Action<Form> answer)
        {
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                    if (dialog != null)
                    {
                        timer.Stop();
                        answer(dialog);
                    }
                };
                timer.Start();
                ((Button)form.Controls[buttonName]).PerformClick();
            }
        }

        /// <summary>
        /// presses a button and closes the message box that it shows
        /// </summary>
        /// <returns>the message, or null when none is shown</returns>
        private static string PressForMessage(Form1 form, string buttonName)
        {
            string message = null;
            Press(form, buttonName, box =>
            {
                // Mono's message box form keeps its text in this field
                message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            });
            return message;
        }

        private static void LoadRoutes(Form1 form, string file)
        {
            Press(form, "buttonPopul8RoutingAttributes", dialog =>
            {
                dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            });
        }

        private static string Discover(Form1 form, string route)
        {
            ((ComboBox)form.Controls["comboBoxRoutingAttributes"]).SelectedItem = route;
            return PressForMessage(form, "buttonDiscoverAttributeArgs");
        }

        private static string BuildURI(Form1 form)
        {
            ((Button)form.Controls["buttonBuildFinalURI"]).PerformClick();
            return form.Controls["textBoxFinalURI"].Text;
        }

        private static string TestURI(Form1 form, string uri)
        {
            form.Controls["textBoxFinalURI"].Text = uri;
            return PressForMessage(form, "buttonRun");
        }

        /// <summary>
        /// answers GetAll with two records, Count with 2 and anything else with 404, until the
        /// listener stops; with a Content-Length, as a Web API sends it, Mono keeps a connection
        /// taken for as long as its response is left open
        /// </summary>
        private static void Serve(HttpListener server)
        {
            try
            {
                while (true)
                {
                    HttpListenerContext context = server.GetContext();
                    string path = context.Request.Url.AbsolutePath;
                    string body = path.EndsWith("/GetAll") ? "[{\"ID\":1,\"Name\":\"a\"},{\"ID\":2,\"Name\":\"b\"}]" : "2";
                    context.Response.StatusCode = path.StartsWith("/api/Items/") ? 200 : 404;
                    byte[] bytes = Encoding.UTF8.GetBytes(body);
                    context.Response.ContentLength64 = bytes.Length;
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
            }
            catch (Exception) when (!server.IsListening)
            {
            }
        }
        #endregion HELPER METHODS
    }
}
