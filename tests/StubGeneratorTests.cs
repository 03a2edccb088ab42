/*
 * Exercises the stub generator window end to end through its real controls. Open builds and shows
 * a form and fills the procedure name and parameter boxes, Find locates controls by name anywhere
 * in the control tree, and Click fires a button as a user would. Each test then reads the output
 * box and the status label, whose text and colour report success or error. Expected outputs are
 * built with Lines so their line endings match the platform's.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ParametersToStub.Tests
{
    // Each test drives the real window: the form is shown, its boxes filled and its buttons clicked.
    public class StubGeneratorTests
    {
        private static string Lines(params string[] lines)
        {
            // Joins with the platform newline, so a trailing empty argument yields a final
            // newline: ("exec x", "") gives "exec x" followed by one newline.
            return string.Join(Environment.NewLine, lines);
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested containers too and takes the first match; an unknown name leaves the
            // array empty and the index throws, failing the test.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static StubGenerator Open(string spName, string parameters)
        {
            var form = new StubGenerator();
            // Showing the form makes its buttons visible, which PerformClick needs before it
            // raises Click.
            form.Show();
            Find<TextBox>(form, "txtSPName").Text = spName;
            Find<TextBox>(form, "txtParameters").Text = parameters;
            return form;
        }

        private static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        [Fact]
        public void StartShowsTheWindowWithItsIconAndParametersTooltip()
        {
            using (var form = Open("", ""))
            {
                Assert.Equal("STUB GENERATOR", form.Text);
                Assert.NotNull(form.Icon);
                // A ToolTip is a component rather than a control, so Controls.Find cannot reach
                // it; the private field is read by reflection instead.
                var tip = (ToolTip)typeof(StubGenerator).GetField("tipForParameters", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Equal("Enter 1 Name Value pair per line & avoid space after each pair.", tip.GetToolTip(Find<Label>(form, "lblParameters")));
            }
        }

        [Fact]
        public void GenerateStubWritesScalarsAndTableTypesAndSkipsSessionItems()
        {
            // One JSON object per line, covering a number, a name without @, a boolean, a null, an
            // array of objects and a session entry.
            string parameters = Lines(
                @"{""Name"":""@Id"",""Value"":5}",
                @"{""Name"":""Title"",""Value"":""abc""}",
                @"{""Name"":""IsActive"",""Value"":true}",
                @"{""Name"":""@Note"",""Value"":null}",
                @"{""Name"":""@Items"",""Value"":[{""Code"":1,""Label"":""x""},{""Code"":2,""Label"":""y""}]}",
                @"{""Name"":""SessionItems"",""Value"":""s""}");
            using (var form = Open("dbo.GetThings", parameters))
            {
                Click(form, "btnGenerateStub");

                // Names gain an @ prefix when missing, strings get single quotes, true becomes 1,
                // null becomes NULL and every parameter after the first starts with a comma. The
                // array becomes a declared table variable, filled with one insert per element
                // before the exec, with xxxxx where the table type name belongs. SessionItems
                // produces no line.
                Assert.Equal(Lines(
                    "declare @p5 xxxxx5",
                    "insert into @p5 values(1,'x')",
                    "insert into @p5 values(2,'y')",
                    "exec dbo.GetThings",
                    "@Id=5",
                    ",@Title='abc'",
                    ",@IsActive=1",
                    ",@Note=NULL",
                    ",@Items=@p5",
                    ""), Find<TextBox>(form, "txtStub").Text);
                var message = Find<Label>(form, "lblErrorMessage");
                Assert.Equal("Successfully Generated SP Stub.", message.Text);
                Assert.Equal(Color.Green, message.ForeColor);
            }
        }

        [Fact]
        public void GenerateStubReportsEmptyAndMalformedInput()
        {
            using (var form = Open("", ""))
            {
                // Empty parameters are reported even though the procedure name is empty too.
                Click(form, "btnGenerateStub");
                Assert.Equal("Please Enter Value.", Find<Label>(form, "lblErrorMessage").Text);

                // An object cut off after Value is malformed; the label must turn red with some
                // message while the stub box stays empty.
                Find<TextBox>(form, "txtParameters").Text = @"{""Name"":""@Id"",""Value"":";
                Click(form, "btnGenerateStub");
                var message = Find<Label>(form, "lblErrorMessage");
                Assert.Equal(Color.Red, message.ForeColor);
                Assert.NotEmpty(message.Text);
                Assert.Equal("", Find<TextBox>(form, "txtStub").Text);
            }
        }

        [Fact]
        public void ConvertWritesValuesAsTheyStandAndSkipsSessionSpTime()
        {
            string parameters = Lines(
                @"{""Name"":""@Id"",""Value"":5}",
                @"{""Name"":""Title"",""Value"":""abc""}",
                @"{""Name"":""SessionSpTime"",""Value"":""12""}");
            using (var form = Open("dbo.GetThings", parameters))
            {
                Click(form, "btnConvert");

                // Unlike GenerateStub, the string keeps its JSON double quotes, and SessionSpTime
                // produces no line.
                Assert.Equal(Lines("exec dbo.GetThings", "@Id=5", @",@Title=""abc""", ""), Find<TextBox>(form, "txtStub").Text);
            }
        }

        [Fact]
        public void CopyResultCopiesTheStubOrSaysThereIsNothing()
        {
            using (var form = Open("dbo.GetThings", @"{""Name"":""@Id"",""Value"":5}"))
            {
                // Clicking before any stub exists checks the empty-output message.
                Click(form, "btnCopyResult");
                Assert.Equal("Nothing to Copy!", Find<Label>(form, "lblErrorMessage").Text);

                Click(form, "btnGenerateStub");
                Click(form, "btnCopyResult");
                Assert.Equal("Copied.", Find<Label>(form, "lblErrorMessage").Text);
                // After generating, the clipboard must hold exactly the stub box text.
                Assert.Equal(Find<TextBox>(form, "txtStub").Text, Clipboard.GetText());
            }
        }

        [Fact]
        public void ResetClearsTheBoxesAndBringsBackTheHelpText()
        {
            using (var form = Open("dbo.GetThings", @"{""Name"":""@Id"",""Value"":5}"))
            {
                Click(form, "btnGenerateStub");
                Click(form, "btnReset");

                Assert.Equal("", Find<TextBox>(form, "txtSPName").Text);
                Assert.Equal("", Find<TextBox>(form, "txtParameters").Text);
                Assert.Equal("", Find<TextBox>(form, "txtStub").Text);
                // Reset must restore the three-line help text, not just clear the label.
                Assert.Equal(Lines(
                    "Enter 1 Name Value pair per line and avoid space after each pair.",
                    "Output Parameter will not be added.",
                    "Parameter with Table Type is added, but you have to edit and insert table type name (xxxxx)."),
                    Find<Label>(form, "lblErrorMessage").Text);
            }
        }
    }
}
