using System;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms is not thread-safe: one form at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AzureSASGenerator.Tests
{
    public class MainFormTests : IDisposable
    {
        protected readonly MainForm form = new MainForm();

        public MainFormTests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        protected T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Raises an event through the control, so the designer's handler runs.</summary>
        protected void Raise(string name, string onEvent)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Find<Control>(name), new object[] { EventArgs.Empty });
        }

        [Fact]
        public void NextWithoutKeyMarksTheKeyAndStaysOnStepOne()
        {
            Assert.True(Find<Panel>("pnlInput").Visible);
            Assert.False(Find<Panel>("pnlBlobSelection").Visible);

            Find<TextBox>("txtStorageAccountName").Text = "acct";
            Raise("btnGoTo2", "OnClick");

            Assert.True(Find<PictureBox>("btnInvalidStorageKey").Visible);
            Assert.False(Find<PictureBox>("btnInvalidStorageName").Visible);
            Assert.True(Find<Panel>("pnlInput").Visible);
            Assert.False(Find<Panel>("pnlBlobSelection").Visible);
        }

        [Fact]
        public void StartImmediatelyDisablesTheStartPicker()
        {
            CheckBox startNow = Find<CheckBox>("chkNoStartTime");
            startNow.Checked = true;
            Assert.False(Find<DateTimePicker>("dtpSASStartDate").Enabled);
            startNow.Checked = false;
            Assert.True(Find<DateTimePicker>("dtpSASStartDate").Enabled);
        }

        [Fact]
        public void HoverSwapsTheNextImage()
        {
            ResourceManager images = new ResourceManager("AzureSASGenerator.Properties.Resources", typeof(MainForm).Assembly);
            Func<string, Color> colourOf = image => ((Bitmap)images.GetObject(image)).GetPixel(0, 0);
            PictureBox next = Find<PictureBox>("btnGoTo2");

            Raise("btnGoTo2", "OnMouseHover");
            Assert.Equal(colourOf("button_next_hover"), ((Bitmap)next.Image).GetPixel(0, 0));
            Raise("btnGoTo2", "OnMouseLeave");
            Assert.Equal(colourOf("button_next"), ((Bitmap)next.Image).GetPixel(0, 0));
        }
    }
}
