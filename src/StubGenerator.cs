/*
 * Turns parameter name/value records pasted as JSON objects into a T-SQL "exec" call for the
 * stored procedure named in the form, and shows it in the read-only output box. Two buttons read
 * the same inputs in different ways: Convert rewrites the text with plain string replacements,
 * while Generate Stub parses it with Json.NET and formats each value by its JSON type. Array
 * values become a declared table variable filled by insert statements placed ahead of the exec.
 * Reset and Copy Result only clear or copy the text boxes, and every handler reports through the
 * shared message label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using System.Drawing;

namespace ParametersToStub
{
    public partial class StubGenerator : Form
    {
        public StubGenerator()
        {
            InitializeComponent();
            // The tooltip on the parameters heading repeats the input rule that the message label
            // also shows at startup.
            tipForParameters.SetToolTip(lblParameters, "Enter 1 Name Value pair per line & avoid space after each pair.");
        }

        //convert params name to stub params
        private void btnConvert_Click(object sender, EventArgs e)
        {
            // Newlines are removed before splitting on braces, so each object's contents arrive as
            // one piece, and the empty pieces before and after each brace are skipped below.
            var arrParams = (txtParameters.Text.Replace(Environment.NewLine, string.Empty)).Split(new char[] { '{', '}' });
            List<string> paramitems = new List<string>();

            foreach (string p in arrParams)
            {
                if (!string.IsNullOrEmpty(p))
                {
                    // Trace for {"Name":"Id","Value":5}: removing the name prefix leaves
                    // Id","Value":5, the '@' step gives @Id","Value":5, and the next replacement
                    // yields @Id=5. A string value keeps its JSON double quotes.
                    var temp = p.Replace(@"""Name"":""", string.Empty);
                    if (temp[0] != '@')
                    {
                        temp = "@" + temp;
                    }
                    string item = temp.Replace(@""",""Value"":", "=");
                    // The filter runs after '@' is added, so it compares against the prefixed
                    // name.
                    if (!item.StartsWith("@SessionItems") && !item.StartsWith("@SessionSpTime"))
                        paramitems.Add(item);                        
                }
            }
            // Each parameter line is followed by a newline and a leading comma for the next line,
            // so the output reads exec name, then @A=1, then ,@B=2. TrimEnd drops only the comma
            // left after the last item.
            string result = "exec " + txtSPName.Text;
            result += Environment.NewLine;
            foreach (string s in paramitems)
            {
                result += s;
                result += Environment.NewLine;
                result += ",";
            }

            result = result.TrimEnd(',');

            txtStub.Text = result;
        }

        //generate stub from [name,value]
        private void btnGenerateStub_Click(object sender, EventArgs e)
        {
            try
            {
                // Both fields must be blank to stop here. A blank procedure name alone still
                // produces a stub.
                if (string.IsNullOrEmpty(txtSPName.Text.Trim()) && string.IsNullOrEmpty(txtParameters.Text.Trim()))
                {
                    lblErrorMessage.ForeColor = System.Drawing.Color.DarkOliveGreen;
                    lblErrorMessage.Text = "Please Enter Value.";
                    txtParameters.Focus();
                    return;
                }
                                
                string result = string.Empty;
                string intoResult = string.Empty;
                string tableResult = string.Empty;

                result += "exec ";
                result += txtSPName.Text;
                result += Environment.NewLine;

                string declare = "declare";
                string tabletypeIn = "insert into";
                string tabletypeValues = "values";
                string tabletypePlaceholder = "xxxxx";
                bool isFound = false;

                var jsonParams = txtParameters.Text.Trim();
                // Objects pasted back to back are first split onto separate lines. Every line
                // break then becomes a comma, and the text is wrapped as {'results':[...]} so a
                // single JObject.Parse reads all records. Json.NET accepts the single-quoted key.
                jsonParams = jsonParams.Replace("}{", "}" + Environment.NewLine + "{");
                jsonParams = jsonParams.Replace(Environment.NewLine, ",");
                jsonParams = "[" + jsonParams + "]";
                jsonParams = "{'results':" + jsonParams + "}";
                
                var jsonObj = JObject.Parse(jsonParams);
                var children = jsonObj["results"].Children().ToList();
                // The counter numbers the table variables @p1, @p2 and so on. It advances for
                // every parameter that is not a session item, not only for arrays, so the third
                // parameter's table is @p3 even when it is the only array.
                int recordSets = 1;

                foreach (var child in children)
                {
                    // A record without a Name property makes the indexer return null and throws
                    // here, which the catch turns into a red message.
                    if (!child["Name"].ToString().StartsWith("SessionItems") && !child["Name"].ToString().StartsWith("SessionSpTime"))
                    {
                        if (child["Value"].Type.ToString() != "Array")
                        {
                            //ignore type-Unsupported Type
                            if (child["Value"].ToString() != "Unsupported Type")
                            {
                                //Name
                                result += (child["Name"].ToString())[0] == '@' ? "" : "@";
                                result += child["Name"].ToString();
                                result += "=";

                                // Strings and dates are quoted. Booleans become 1 or 0. Other
                                // values are written as they are, and a value that prints as empty
                                // is written as NULL.
                                if (child["Value"].Type.ToString() == "String" || child["Value"].Type.ToString() == "Date")
                                {
                                    result += "'";
                                    result += child["Value"].ToString();
                                    result += "'";
                                }
                                else if (child["Value"].Type.ToString() == "Boolean")
                                {
                                    result += string.IsNullOrEmpty(child["Value"].ToString()) ? "NULL" : Convert.ToBoolean(child["Value"].ToString()) ? "1" : "0";
                                }
                                else
                                {
                                    result += string.IsNullOrEmpty(child["Value"].ToString()) ? "NULL" : child["Value"].ToString();
                                }
                                result += Environment.NewLine;
                                result += ",";

                                // This flag tells the final assembly whether table-parameter lines
                                // need a leading comma to follow the scalar lines.
                                isFound = true;
                            }
                        }
                        else if (child["Value"].Type.ToString() == "Array")
                        {
                            //Name
                            intoResult += (child["Name"].ToString())[0] == '@' ? "" : "@";
                            intoResult += child["Name"].ToString();
                            intoResult += "=";
                            // The table parameter is passed as the variable @pN. Its declaration
                            // uses the placeholder type xxxxxN, which the user must replace by
                            // hand.
                            intoResult += "@p" + recordSets;
                            intoResult += Environment.NewLine;
                            intoResult += ",";

                            tableResult += declare + " " + "@p" + recordSets + " " + tabletypePlaceholder + recordSets;
                            tableResult += Environment.NewLine;

                            string resultValues = string.Empty;

                            if (child["Value"].Children().ToList().Count > 0)
                            {
                                // Each array element is one row. Its properties are walked in
                                // order, and the values of each property are joined with commas.
                                foreach (var recordsetChildren in child["Value"].Children().ToList())
                                {
                                    foreach (var dataTableChild in recordsetChildren.Children().ToList())
                                    {
                                        foreach (var recordChild in dataTableChild.Values().ToList())
                                        {
                                            if (recordChild.Type.ToString() == "String" || recordChild.Type.ToString() == "Date")
                                            {
                                                resultValues += "'";
                                                resultValues += recordChild.ToString();
                                                resultValues += "'";
                                            }
                                            else if (recordChild.Type.ToString() == "Boolean")
                                            {
                                                resultValues += (string.IsNullOrEmpty(recordChild.ToString())) ? "NULL" : Convert.ToBoolean(recordChild.ToString()) ? "1" : "0";
                                            }
                                            else
                                            {
                                                resultValues += (string.IsNullOrEmpty(recordChild.ToString())) ? "NULL" : recordChild.ToString();
                                            }

                                            resultValues += ",";
                                        }
                                    }

                                    // This removes the comma after the row's last value. A row
                                    // with no values produces no insert, so the string is already
                                    // empty for the next row.
                                    resultValues = resultValues.TrimEnd(',');
                                    if (!string.IsNullOrEmpty(resultValues))
                                    {
                                        tableResult += tabletypeIn + " " + "@p" + recordSets + " " + tabletypeValues + "(" + resultValues + ")";
                                        tableResult += Environment.NewLine;
                                        resultValues = string.Empty;
                                    }
                                }
                            }                            
                        }

                        recordSets++;
                    }
                }

                // Both lists end with a dangling comma from their last line. Trimming them lets
                // the two be joined with exactly one comma when scalars were written.
                intoResult = intoResult.TrimEnd(',');
                result = result.TrimEnd(',');

                intoResult = string.IsNullOrEmpty(intoResult) ? string.Empty : (isFound ? "," : "") + intoResult;
                result = result + intoResult;

                // The declare and insert statements must come before the exec, so the table
                // section is prepended. For Id=5 plus a one-row array Rows, the output is: declare
                // @p2 xxxxx2, insert into @p2 values(...), exec name, @Id=5, ,@Rows=@p2.
                result = tableResult + result;

                txtStub.Text = result;
                lblErrorMessage.ForeColor = System.Drawing.Color.Green;
                lblErrorMessage.Text = "Successfully Generated SP Stub.";
            }
            catch (Exception ex)
            {
                // Malformed JSON and missing properties both end here. The exception text is also
                // written to the console and shown in red in the label.
                Console.WriteLine(ex.Message);
                lblErrorMessage.ForeColor = System.Drawing.Color.Red;
                lblErrorMessage.Text = ex.Message;
            }
            finally
            {
                // Focus returns to the parameters box on success, on validation failure and on
                // error alike.
                txtParameters.Focus();
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            txtSPName.Clear();
            txtParameters.Clear();
            txtStub.Clear();
            lblErrorMessage.ForeColor = System.Drawing.Color.Empty;
            lblErrorMessage.ResetText();
            // This rebuilds the same three-line help text that the designer sets at startup, so a
            // reset looks like a fresh form.
            lblErrorMessage.Text = "Enter 1 Name Value pair per line and avoid space after each pair.";
            lblErrorMessage.Text += Environment.NewLine + "Output Parameter will not be added.";
            lblErrorMessage.Text += Environment.NewLine + "Parameter with Table Type is added, but you have to edit and insert table type name (xxxxx).";
            txtParameters.Focus();
        }

        private void btnCopyResult_Click(object sender, EventArgs e)
        {
            // An empty stub is not copied, because Clipboard.SetText throws on an empty string.
            if (!string.IsNullOrEmpty(txtStub.Text))
            {
                Clipboard.SetText(txtStub.Text);
                lblErrorMessage.ForeColor = System.Drawing.Color.Green;
                lblErrorMessage.Text = "Copied.";
                txtParameters.Focus();
            }
            else
            {
                lblErrorMessage.ForeColor = System.Drawing.Color.DarkOliveGreen;
                lblErrorMessage.Text = "Nothing to Copy!";
                txtParameters.Focus();
            }
        }
    }
}
