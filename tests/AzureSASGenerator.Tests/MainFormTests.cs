/*
 * Exercises the main form's three steps (account entry, blob selection, SAS URL) by setting
 * control values and raising their events through reflection, then checking which panel is
 * visible. xUnit builds a new instance for each test, so each test gets a fresh, shown form that
 * Dispose releases afterwards. ListBlobs performs step one, and SASURL picks a blob and performs
 * step two. Most tests call them in that order before asserting on the result text or panels.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Net;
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
        private readonly MainForm form = new MainForm();

        public MainFormTests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches all nested children. It throws if no control has the name, and the cast
            // throws if the control is of another type.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Raises an event through the control, so the designer's handler runs.</summary>
        private void Raise(string name, string onEvent)
        {
            // OnClick, OnMouseHover and the like are protected on Control, so they are reached
            // through reflection. Invoking the base method on the control dispatches to the
            // control's override and fires its event handlers.
            typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Find<Control>(name), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Expected prefix of every blob URL in the vhds container. The tests append a blob name to
        /// it.
        /// </summary>
        private const string Blobs = "http://127.0.0.1:10000/acct/vhds/";

        /// <summary>Step one with the stand-in's account "acct" and the key that stubs/storage/run gives it.</summary>
        private void ListBlobs(string key = null)
        {
            Find<TextBox>("txtStorageAccountName").Text = "acct";
            // Takes the text between the first and second colon of the environment variable. If
            // the variable is unset, Split is called on null and throws.
            Find<TextBox>("txtStorageAccountKey").Text = key ?? Environment.GetEnvironmentVariable("AZURITE_ACCOUNTS").Split(':')[1];
            Raise("btnGoTo2", "OnClick");
        }

        private string SASURL(string blob)
        {
            ComboBox blobs = Find<ComboBox>("cmbBlobs");
            // FindStringExact returns -1 for an unknown name, which leaves no blob selected.
            blobs.SelectedIndex = blobs.FindStringExact(blob);
            Raise("btnGoTo3", "OnClick");
            return Find<TextBox>("txtSASURL").Text;
        }

        /// <summary>A time field of the SAS token, such as st or se, in UTC.</summary>
        private DateTime SignedTime(string field)
        {
            string query = new Uri(Find<TextBox>("txtSASURL").Text).Query;
            // Matching on field plus "=" keeps "st" from matching "sp=r". Single throws if the
            // field is absent or repeated. For "sp=r&st=X" with field "st", Substring skips the
            // three characters "st=" and returns "X".
            string value = query.TrimStart('?').Split('&').Single(pair => pair.StartsWith(field + "=")).Substring(field.Length + 1);
            // The value is unescaped first because the colons may be percent-encoded. The trailing
            // Z with AdjustToUniversal yields a UTC DateTime that can be compared directly.
            return DateTime.ParseExact(Uri.UnescapeDataString(value), "yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture,
                DateTimeStyles.AdjustToUniversal);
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
            // Compares the top-left pixel rather than the Image reference, so the check holds
            // whichever Bitmap instance the form assigned.
            Func<string, Color> colourOf = image => ((Bitmap)images.GetObject(image)).GetPixel(0, 0);
            PictureBox next = Find<PictureBox>("btnGoTo2");

            Raise("btnGoTo2", "OnMouseHover");
            Assert.Equal(colourOf("button_next_hover"), ((Bitmap)next.Image).GetPixel(0, 0));
            Raise("btnGoTo2", "OnMouseLeave");
            Assert.Equal(colourOf("button_next"), ((Bitmap)next.Image).GetPixel(0, 0));
        }

        [Fact]
        public void NextListsTheBlobsOfVhds()
        {
            ListBlobs();

            Assert.True(Find<Panel>("pnlBlobSelection").Visible);
            Assert.False(Find<Panel>("pnlInput").Visible);
            ComboBox blobs = Find<ComboBox>("cmbBlobs");
            Assert.Equal(new[] { "about.txt", "disk1.vhd", "disk2.vhd" }, blobs.Items.Cast<object>().Select(blobs.GetItemText));
            blobs.SelectedIndex = 2;
            Assert.Equal(Blobs + "disk2.vhd", blobs.SelectedValue);
        }

        [Fact]
        public void AFailedListingShowsTheErrorAndOKReturnsToStepOne()
        {
            // The key is well-formed base64, so the failure surfaces as an error panel rather than
            // a parse error.
            ListBlobs(Convert.ToBase64String(new byte[32]));

            Panel error = Find<Panel>("pnlError");
            Assert.True(error.Visible);
            // Child index 0 is the front of the z-order, so the error panel covers the other
            // panels.
            Assert.Equal(0, form.Controls.GetChildIndex(error));
            Assert.Contains("authenticate", Find<TextBox>("txtErrorText").Text);
            // While the error panel is shown, Next on step two must not advance to the result
            // panel.
            Raise("btnGoTo3", "OnClick");
            Assert.True(error.Visible);
            Assert.False(Find<Panel>("pnlResult").Visible);

            Raise("btnErrorOK", "OnClick");
            Assert.True(Find<Panel>("pnlInput").Visible);
            Assert.False(error.Visible);
            Assert.Equal("", Find<TextBox>("txtStorageAccountName").Text);
            Assert.Equal("", Find<TextBox>("txtStorageAccountKey").Text);
        }

        [Fact]
        public void TheSASURLDownloadsTheBlob()
        {
            ListBlobs();
            // Picking the block blob gives no result, and the form stays on blob selection.
            SASURL("about.txt");
            Assert.False(Find<Panel>("pnlResult").Visible);
            Assert.True(Find<Panel>("pnlBlobSelection").Visible);

            // The block blob about.txt is listed first, so the page blob is found past it.
            string url = SASURL("disk2.vhd");

            Assert.True(Find<Panel>("pnlResult").Visible);
            Assert.StartsWith(Blobs + "disk2.vhd?", url);
            // Splitting on both '?' and '&' makes each parameter a whole element, so this matches
            // "sp=r" exactly and not as a substring.
            Assert.Contains("sp=r", url.Split('?', '&'));
            byte[] bytes = new WebClient().DownloadData(url);
            // The casts wrap, so the expected body is 0 to 255 twice. For example, i = 256 becomes
            // byte 0.
            Assert.Equal(Enumerable.Range(0, 512).Select(i => (byte)i), bytes);
        }

        [Fact]
        public void TheTokenSignsThePickedWindow()
        {
            DateTime start = DateTime.Now.AddHours(1);
            // Drops the seconds and sub-second ticks. For example, 10:37:42.5 becomes 10:37:00, so
            // equality with the second-resolution token times can hold.
            start = start.AddTicks(-(start.Ticks % TimeSpan.TicksPerMinute));
            ListBlobs();
            Find<DateTimePicker>("dtpSASStartDate").Value = start;
            Find<DateTimePicker>("dtpSASEndDate").Value = start.AddHours(1);
            SASURL("disk2.vhd");
            // The signed start is five minutes before the picked start.
            Assert.Equal(start.ToUniversalTime().AddMinutes(-5), SignedTime("st"));
            Assert.Equal(start.ToUniversalTime().AddHours(1), SignedTime("se"));

            Raise("btnGoBackTo2", "OnClick");
            Find<CheckBox>("chkNoStartTime").Checked = true;
            SASURL("disk2.vhd");
            // With "start now" checked, st is about five minutes before the current time, with one
            // minute of slack either way.
            Assert.InRange(SignedTime("st"), DateTime.UtcNow.AddMinutes(-6), DateTime.UtcNow.AddMinutes(-4));

            Raise("btnGoBackTo2", "OnClick");
            Find<CheckBox>("chkNoStartTime").Checked = false;
            // An end equal to the start is rejected, and the form stays on blob selection.
            Find<DateTimePicker>("dtpSASEndDate").Value = start;
            SASURL("disk2.vhd");
            Assert.False(Find<Panel>("pnlResult").Visible);
            Assert.True(Find<Panel>("pnlBlobSelection").Visible);
        }

        [Fact]
        public void CopyPutsTheURLOnTheClipboard()
        {
            ListBlobs();
            string url = SASURL("disk1.vhd");

            Raise("btnCopySASURL", "OnClick");
            Assert.Equal(url, Clipboard.GetText());
            // After a copy, the URL box shows "Copied" on an Azure background. A second copy still
            // puts the URL, not "Copied", on the clipboard.
            Assert.Equal("Copied", Find<TextBox>("txtSASURL").Text);
            Assert.Equal(Color.Azure, Find<TextBox>("txtSASURL").BackColor);
            Raise("btnCopySASURL", "OnClick");
            Assert.Equal(url, Clipboard.GetText());
        }

        [Fact]
        public void BackKeepsTheEntriesAndDoneClearsThem()
        {
            ListBlobs();
            SASURL("disk1.vhd");
            Raise("btnCopySASURL", "OnClick");

            Raise("btnGoBackTo2", "OnClick");
            Assert.True(Find<Panel>("pnlBlobSelection").Visible);
            Assert.False(Find<Panel>("pnlResult").Visible);
            Assert.Equal("acct", Find<TextBox>("txtStorageAccountName").Text);
            Assert.NotEqual("", Find<TextBox>("txtStorageAccountKey").Text);
            Assert.Equal("Copied", Find<TextBox>("txtSASURL").Text);
            // Going back keeps the "Copied" text but restores the default background.
            Assert.Equal(SystemColors.Control, Find<TextBox>("txtSASURL").BackColor);

            SASURL("disk1.vhd");
            // Done returns to step one and clears the name, the key and the URL.
            Raise("btnDone", "OnClick");
            Assert.True(Find<Panel>("pnlInput").Visible);
            Assert.False(Find<Panel>("pnlResult").Visible);
            Assert.Equal("", Find<TextBox>("txtStorageAccountName").Text);
            Assert.Equal("", Find<TextBox>("txtStorageAccountKey").Text);
            Assert.Equal("", Find<TextBox>("txtSASURL").Text);
        }
    }
}
