using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Web_API_GET_REST_Test
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Set by ParseURISelected and read by Popul8FinalURI, so args must be discovered before
        /// the URI is built. Until then both are empty.
        /// </summary>
        private string controllerName = string.Empty;
        private string differentiator = string.Empty;


        #region CTOR
        public Form1()
        {
            InitializeComponent();
        }
        #endregion CTOR

        #region EVENT HANDLERS

        /// <summary>
        /// click event handler of buttonDiscoverAttributeArgs
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDiscoverAttributeArgs_Click(object sender, EventArgs e)
        {
            // Hides and clears all four arg boxes first, so labels and values from a previously
            // chosen route don't carry over.
            VisiblizeCandidateArgs(false);
            ParseURISelected();
        }

        #endregion EVENT HANDLERS

        #region BASE URI INDEPENDENT LOGIC
        private void VisiblizeCandidateArgs(bool visiblize)
        {
            labelArg1.Visible = visiblize;
            labelArg2.Visible = visiblize;
            labelArg3.Visible = visiblize;
            labelArg4.Visible = visiblize;

            textBoxArg1.Visible = visiblize;
            textBoxArg2.Visible = visiblize;
            textBoxArg3.Visible = visiblize;
            textBoxArg4.Visible = visiblize;

            if (!visiblize)
            {
                textBoxArg1.Text = string.Empty;
                textBoxArg2.Text = string.Empty;
                textBoxArg3.Text = string.Empty;
                textBoxArg4.Text = string.Empty;
            }
        }

        #endregion BASE URI INDEPENDENT LOGIC

        #region BASE URI DEPENDENT METHODS

        /// <summary>
        /// obtains the unique part of the selected uri to aid in populating the ArgX labels
        /// </summary>
        private void ParseURISelected()
        {
            // the URI selected from the combobox would look something like this: [Route("api/Redemptions/{ID:int}")]
            // uniquePart does not need regex, just chop off the deterministic prefix ([Route("api/) and use IndexOf() and Substring()
            // with nothing selected SelectedItem is null, which gives an empty string here
            string uriChosen = Convert.ToString(comboBoxRoutingAttributes.SelectedItem);

            // we want the string following "api/, e.g. Redemptions/{ID:int}"
            int deterministicPrefixLength = "[Route(\"api/".Length;
            // [Route("api/Redemptions/{ID:int}")] gives Redemptions/{ID:int}")] here.
            // An entry shorter than the prefix, such as a blank line, gives an empty string.
            string uniquePart = uriChosen.Substring(Math.Min(deterministicPrefixLength, uriChosen.Length));

            // the controller is the string in uniquePart from position zero up to the next '/' position
            int nextSlashPos = uniquePart.IndexOf("/");
            // Without a '/' after the controller there is no controller to find.
            if (nextSlashPos == -1)
            {
                MessageBox.Show("No controller found for the URI above");
                return;
            }
            // This must be set before GetDifferentiator runs, since that method searches for it.
            controllerName = uniquePart.Substring(0, nextSlashPos);

            // gets the differentiator for this URI (if any)
            differentiator = GetDifferentiator(uniquePart);

            // Every '{' counts as one arg. Only four label/text box pairs exist, so a fifth arg
            // finds no control and VisiblizeLabelAndTextBox gets null.
            int argsFound = uniquePart.Count(x => x == '{');
            for (int argNum = 0; argNum < argsFound; argNum++)
            {
                // argNum is zero-based here and one-based for the control names.
                string labelForArg = GetLabelForArg(argNum, uniquePart);
                VisiblizeLabelAndTextBox(argNum + 1, labelForArg);
            }

            if (argsFound > 0)
            {
                textBoxArg1.Focus();
            }

            if (argsFound == 0)
            {
                MessageBox.Show("No args found for the URI above");
            }
        }

        /// <summary>
        /// obtains the URI "differentiator" (if any)
        /// </summary>
        /// <param name="uniquePart">the portion of the URI after the controller</param>
        /// <returns>a string containing the differentiator for the current URI</returns>
        private string GetDifferentiator(string uniquePart)
        {
            int nextSlashPos = uniquePart.IndexOf("/");
            // Departments/{ID:int}/... has '{' right after the slash, so it has no differentiator.
            // Departments/Count")] has 'C' there.
            bool noDifferentiatorExists = uniquePart[nextSlashPos + 1].ToString() == "{";
            if (noDifferentiatorExists)
            {
                return string.Empty;
            }

            // if we get passed the above return, it's because there is a differentiator for this URI
            string separatorOneIdentifier = string.Format("{0}/", controllerName);

            // the differentiator is the string in uniquePart after the next '/' and up until the next '/' OR '"'
            int positionDeliniator1 = uniquePart.IndexOf(separatorOneIdentifier);
            // The controller followed by '/' is first found at position 0 of uniquePart.
            int lengthDeliniator = separatorOneIdentifier.Length;
            string substringAfterDelinaitor = uniquePart.Substring(positionDeliniator1 + lengthDeliniator);
            int nextClosingDoubleQuotePos = substringAfterDelinaitor.IndexOf("\"");
            int nextForwardSlashPos = substringAfterDelinaitor.IndexOf("/");

            // For Expenses/GetByID/{ID}")] the remainder is GetByID/{ID}")]; the slash at 7 comes
            // before the quote at 12, giving GetByID. For Departments/Count")] the quote at 5 wins
            // with no slash present, giving Count.
            if (nextClosingDoubleQuotePos != -1 && (nextForwardSlashPos == -1 || nextClosingDoubleQuotePos < nextForwardSlashPos))
            {
                differentiator = substringAfterDelinaitor.Substring(0, nextClosingDoubleQuotePos);
            }
            else if(nextForwardSlashPos != -1)
            {
                differentiator = substringAfterDelinaitor.Substring(0, nextForwardSlashPos);
            }

            return differentiator;
        }

        /// <summary>
        /// gets the label corresponding to the argument in the current URI
        /// e.g. "id:int" or "BeginDept:double"
        /// </summary>
        /// <param name="argPos">zero-based position of the arg</param>
        /// <param name="uniquePart">the portion of the URI after the controller</param>
        /// <returns></returns>
        private string GetLabelForArg(int argPos, string uniquePart)
        {
            int nextSlashPos = uniquePart.IndexOf("/");
            string stringFollowingSlash = uniquePart.Substring(nextSlashPos);
            // Piece 0 is the text before the first '{', hence argPos + 1. For
            // GetDeptRange/{BeginDept:double}/{EndDept:double}, argPos 1 gives EndDept:double.
            string[] separatedByLeftCurly = stringFollowingSlash.Split('{');
            string curlyDeliminatedString = separatedByLeftCurly[argPos + 1];
            int rightCurlPos = curlyDeliminatedString.IndexOf('}');
            string argLabel = curlyDeliminatedString.Substring(0, rightCurlPos);

            return argLabel;
        }

        /// <summary>
        /// makes a label and it's corresponding textbox visible and makes them
        /// actionable by giving them detail
        /// </summary>
        /// <param name="argNum">1-based position of the label/argument</param>
        /// <param name="dynamicLabel">label that describes what to type in the accompanying text box</param>
        private void VisiblizeLabelAndTextBox(int argNum, string dynamicLabel)
        {
            var labelCtrl = GetControlByName(string.Format("labelArg{0}", argNum));
            var textbCtrl = GetControlByName(string.Format("textBoxArg{0}", argNum));

            // Args without a type constraint, such as {ID}, get labelled "ID (string)".
            bool containsColon = dynamicLabel.IndexOf(":") >= 0;
            labelCtrl.Text = containsColon ? dynamicLabel : string.Format("{0} (string)", dynamicLabel);
            labelCtrl.Visible = true;
            textbCtrl.Visible = true;
        }

        /// <summary>
        /// populates the routing attributes combo box from a text file
        /// </summary>
        private void Popul8RoutingAttributesComboBox()
        {
            
            DialogResult result = openFileDialogRoutingAttributes.ShowDialog();

            if (result == DialogResult.OK)
            {
                string listOfRoutingAttributes = openFileDialogRoutingAttributes.FileName;

                // get the entire text
                try
                {
                    // Lines are read during the foreach below, still inside the try. Every line
                    // becomes an item as it is, including blank or duplicate lines.
                    IEnumerable<string> fileLines = File.ReadLines(listOfRoutingAttributes);

                    // Checked replaces the list; unchecked appends to it.
                    if (checkBoxReplaceOrAppend.Checked)
                    {
                        // this removes all the items in preparation for the subsequent Add()s below
                        comboBoxRoutingAttributes.Items.Clear();
                    }

                    foreach (string routingAttribute in fileLines)
                    {
                        comboBoxRoutingAttributes.Items.Add(routingAttribute);
                    }
                }
                catch (IOException ioe)
                {
                    MessageBox.Show(string.Format("Popul8RoutingAttributesComboBox() caught an IO Exception ({0})", ioe.Message));
                }
                catch (UnauthorizedAccessException uae)
                {
                    MessageBox.Show(string.Format("Popul8RoutingAttributesComboBox() caught an Unauthorized Access Exception ({0})", uae.Message));
                }
            }

        }

        /// <summary>
        /// populates the final url of the query
        /// </summary>
        private void Popul8FinalURI()
        {
            string baseURI = textBoxBaseURI.Text; // e.g. "http://localhost:28642/api/"

            string arg1 = textBoxArg1.Text.Trim(); // e.g. "264"
            string arg2 = textBoxArg2.Text.Trim(); // e.g. "45"
            string arg3 = textBoxArg3.Text.Trim(); // e.g. ""
            string arg4 = textBoxArg4.Text.Trim(); // e.g. ""

            // e.g. http://localhost:28642/api/
            string finalURI = string.Format("{0}{1}/", baseURI, controllerName);
            if (!string.IsNullOrWhiteSpace(differentiator))
            {
                finalURI = string.Format("{0}{1}/", finalURI, differentiator);
            }

            bool doArg1 = textBoxArg1.Visible && !string.IsNullOrWhiteSpace(arg1);
            if (doArg1)
            {
                // Arg1 follows the trailing slash directly, and each later arg adds its own '/'.
                finalURI = string.Format("{0}{1}", finalURI, arg1);
            }

            // Only text boxes shown for the current route count, and blank ones are skipped.
            bool doArg2 = textBoxArg2.Visible && !string.IsNullOrWhiteSpace(arg2);
            if (doArg2)
            {
                finalURI = string.Format("{0}/{1}", finalURI, arg2);
            }

            bool doArg3 = textBoxArg3.Visible && !string.IsNullOrWhiteSpace(arg3);
            if (doArg3)
            {
                finalURI = string.Format("{0}/{1}", finalURI, arg3);
            }

            bool doArg4 = textBoxArg4.Visible && !string.IsNullOrWhiteSpace(arg4);
            if (doArg4)
            {
                finalURI = string.Format("{0}/{1}", finalURI, arg4);
            }

            textBoxFinalURI.Text = finalURI;
        }

        /// <summary>
        /// loads the routing attributes from a file into the combo box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonPopul8RoutingAttributes_Click(object sender, EventArgs e)
        {
            Popul8RoutingAttributesComboBox();
        }

        /// <summary>
        /// event handler that calls a method to construct the "Final URI" string
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonBuildFinalURI_Click(object sender, EventArgs e)
        {
            Popul8FinalURI();
        }

        /// <summary>
        /// runs the final URI and displays the results in the grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonRun_Click(object sender, EventArgs e)
        {
            try
            {
                // The request runs on the UI thread, so the form does not repaint until it
                // returns. The finally block restores the cursor even if it throws.
                Cursor.Current = Cursors.WaitCursor;
                Popul8TheGrid();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion BASE URI DEPENDENT METHODS

        #region HELPER METHODS
        /// <summary>
        /// display in the grid the data returned (if any)
        /// </summary>
        private void Popul8TheGrid()
        {
            try
            {
                // On failure GetRESTData shows its own message and returns null, which clears the
                // grid.
                dataGridViewResults.DataSource = GetRESTData(textBoxFinalURI.Text);
            }
            catch (WebException we)
            {
                MessageBox.Show("Dieses ist ganz ulkig - es klappt doch auf meiner Maschine! ({0})", we.Message);
            }
        }

        /// <summary>
        /// retrieves an actual .NET Control instance based upon the passed name
        /// </summary>
        /// <param name="controlName">the name assigned to the control in the .Designer.cs file</param>
        /// <returns></returns>
        private Control GetControlByName(string controlName)
        {
            // Only direct children of the form are searched, and the result is null when no name
            // matches.
            return this.Controls.Cast<Control>().FirstOrDefault(c => c.Name == controlName);
        }

        /// <summary>
        /// attempt to return a JArray
        /// use Newtonsoft.Json where JArray == JSON ARRAY
        /// </summary>
        /// <param name="uri">URI that may or may not be valid</param>
        /// <returns>collection of stuff</returns>
        private JArray GetRESTData(string uri)
        {
            try
            {
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(uri);
                using (var httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                using (var streamReader = new StreamReader(httpWebResponse.GetResponseStream()))
                {
                    string responseContent = streamReader.ReadToEnd();

                    // A response that is not a JSON array, such as a Count result, throws here and
                    // falls to the catch below.
                    return JsonConvert.DeserializeObject<JArray>(responseContent);
                }
            }
            catch 
            {
                try
                {
                    // Sends a second GET to the same address and shows the raw text, so scalar
                    // results still appear. An HTTP error status fails here too, and its message
                    // is shown.
                    MessageBox.Show(GetScalarVal(uri));
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }
            }

            return null;
        }

        private string GetScalarVal(string uri)
        {
            var client = new WebClient();
            return client.DownloadString(uri);
        }
        #endregion HELPER METHODS

    } // end of class Form1
} // end of namespace Web_API_GET_REST_Test
