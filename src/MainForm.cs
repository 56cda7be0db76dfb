/*
 * Runs a three-step wizard that produces a read-only shared access signature URL for a page blob
 * in the "vhds" container of a storage account. Step one takes an account name and key. Step two
 * lists that container into the combo box and takes start and end times. Step three shows the URL
 * with a copy button. Steps are switched by moving panels and toggling their visibility, and no
 * account objects are kept: each storage call rebuilds the account from the text boxes. Any caught
 * failure shows the error panel on top, and its OK button returns to step one with the inputs
 * cleared.
 */
using AzureSASGenerator.Properties;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace AzureSASGenerator
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The designer's fixed MinDate values are replaced with the launch time. The end defaults
        /// to one minute later, so untouched pickers pass the end-after-start check in
        /// btnGoTo3_Click. The two tooltips explain the warning icons that ValidateInputEntry
        /// shows.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            dtpSASStartDate.Value = DateTime.Now;
            dtpSASStartDate.MinDate = DateTime.Now;
            dtpSASEndDate.MinDate = DateTime.Now.AddMinutes(1);
            dtpSASEndDate.Value = DateTime.Now.AddMinutes(1);
            ToolTip StorageNameToolTip = new ToolTip();
            StorageNameToolTip.SetToolTip(this.btnInvalidStorageName, 
                "You must enter a the name of a valid storage account.");
            ToolTip StorageKeyToolTip = new ToolTip();
            StorageKeyToolTip.SetToolTip(this.btnInvalidStorageKey,
                "You must enter a valid storage key.");
        }

        private CloudStorageAccount GetCloudStorageAccount
        {
            get
            {
                // The box contents are inserted verbatim. For name "acct" and key "k" this gives
                // "DefaultEndpointsProtocol=https;AccountName=acct;AccountKey=k;". A ';' typed in
                // either box would start a new field. The environment variable
                // AZURE_STORAGE_ENDPOINTS, where set, is appended to point the program at other
                // endpoints, such as "BlobEndpoint=http://127.0.0.1:10000/acct;".
                string connectionString = String.Concat(
                    "DefaultEndpointsProtocol=https;" +
                    "AccountName=", txtStorageAccountName.Text, ";" +
                    "AccountKey=", txtStorageAccountKey.Text, ";",
                    Environment.GetEnvironmentVariable("AZURE_STORAGE_ENDPOINTS"));
                try
                {
                    return CloudStorageAccount.Parse(connectionString);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Like the other two properties, each read builds a new object from the current text box
        /// contents, so a changed name or key takes effect on the next call.
        /// </summary>
        private CloudBlobClient GetCloudBlobClient
        {
            get
            {
                try
                {
                    return GetCloudStorageAccount.CreateCloudBlobClient();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        private CloudBlobContainer GetVHDBlobContainer
        {
            get
            {
                try
                {
                    // The container name is fixed. Getting the reference is a local step; the
                    // request to the service, and any failure from a wrong key or a missing
                    // container, happens while a caller's foreach enumerates ListBlobs, inside
                    // that caller's try block.
                    return GetCloudBlobClient.GetContainerReference("vhds");
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// It only ever sets Enabled to true; an index of -1 leaves the button as it was.
        /// </summary>
        private void cmbBlobs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbBlobs.SelectedIndex >= 0)
            {
                btnGoTo2.Enabled = true;
            }
        }

        /// <summary>
        /// Only the picker's Enabled state changes here. GetSASForBlob and btnGoTo3_Click read the
        /// checkbox itself to decide which start to use.
        /// </summary>
        private void chkNoStartTime_CheckedChanged(object sender, EventArgs e)
        {
            dtpSASStartDate.Enabled = !chkNoStartTime.Checked;
        }

        /// <summary>
        /// Builds a policy from the given permission and the step-two pickers, signs it with the
        /// account key held by the blob's client, and returns the blob URI followed by the token.
        /// </summary>
        private string GetSASForBlob(CloudPageBlob blob, SharedAccessBlobPermissions permission)
        {
            string sasBlobToken;
            SharedAccessBlobPolicy accessPolicy = new SharedAccessBlobPolicy();
            accessPolicy.Permissions = permission;
            // Both choices are moved five minutes earlier, so the URL is already valid on a
            // service whose clock runs a little behind. Example: a start picked as 10:00 UTC is
            // written as 09:55 UTC.
            accessPolicy.SharedAccessStartTime = chkNoStartTime.Checked ?
                DateTime.UtcNow.AddMinutes(-5) : dtpSASStartDate.Value.ToUniversalTime().AddMinutes(-5);
            accessPolicy.SharedAccessExpiryTime = dtpSASEndDate.Value.ToUniversalTime();

            sasBlobToken = blob.GetSharedAccessSignature(accessPolicy);

            // The token from GetSharedAccessSignature begins with '?', so plain concatenation
            // yields a complete URL.
            return String.Format(CultureInfo.InvariantCulture, "{0}{1}", blob.Uri, sasBlobToken);
        }

        /// <summary>
        /// Runs the same listing and combo box binding as btnGoTo2_Click, without input validation
        /// and without changing panels.
        /// </summary>
        private void btnOKBlobs_Click(object sender, EventArgs e)
        {
            var result = new List<KeyValuePair<string, string>>();
            try
            {
                foreach (IListBlobItem obj in GetVHDBlobContainer.ListBlobs())
                {
                    // The key is the full URI and the value is the text after its last '/'. For
                    // ".../vhds/disk1.vhd" the combo box shows "disk1.vhd", and btnGoTo3_Click
                    // later reads the full URI back through SelectedValue.
                    result.Add(new KeyValuePair<string, string>(obj.Uri.ToString(), obj.Uri.ToString().Substring(obj.Uri.ToString().LastIndexOf("/") + 1)));
                }

                // DataSource must be null before Items.Clear, because WinForms refuses to change
                // Items while a data source is bound.
                cmbBlobs.DataSource = null;
                cmbBlobs.Items.Clear();
                cmbBlobs.DataSource = new BindingSource(result, null);
                cmbBlobs.DisplayMember = "Value";
                cmbBlobs.ValueMember = "Key";
            }
            catch (Exception ex)
            {
                ShowErrorPanel(ex);
            }
        }

        /// <summary>
        /// Only the exception message is shown. BringToFront places the panel above the step panels
        /// and strips.
        /// </summary>
        private void ShowErrorPanel(Exception ex)
        {
            pnlError.Visible = true;
            pnlError.BringToFront();
            txtErrorText.Text = ex.Message;
        }

        /// <summary>
        /// Both icons are updated before the result is returned, so each empty box gets its warning
        /// even when both are empty. Any text counts as entered, spaces included.
        /// </summary>
        private bool ValidateInputEntry()
        {
            if (txtStorageAccountKey.Text.Length <= 0)
                btnInvalidStorageKey.Visible = true;
            else
                btnInvalidStorageKey.Visible = false;

            if(txtStorageAccountName.Text.Length <= 0)
                btnInvalidStorageName.Visible = true;
            else
                btnInvalidStorageName.Visible = false;

            return txtStorageAccountName.Text.Length > 0 && txtStorageAccountKey.Text.Length > 0;
        }

        private void btnGoTo2_Click(object sender, EventArgs e)
        {
            
            if(ValidateInputEntry())
            { 
                var result = new List<KeyValuePair<string, string>>();
                try
                {
                    foreach (IListBlobItem obj in GetVHDBlobContainer.ListBlobs())
                    {
                        result.Add(new KeyValuePair<string, string>(obj.Uri.ToString(), obj.Uri.ToString().Substring(obj.Uri.ToString().LastIndexOf("/") + 1)));
                    }

                    cmbBlobs.DataSource = null;
                    cmbBlobs.Items.Clear();
                    cmbBlobs.DataSource = new BindingSource(result, null);
                    cmbBlobs.DisplayMember = "Value";
                    cmbBlobs.ValueMember = "Key";
                }
                catch (Exception ex)
                {
                    ShowErrorPanel(ex);
                }
                // These steps run even after a failed listing. The error panel stays on top, and
                // its OK button then returns the wizard to step one.
                pnlBlobSelection.Location = new System.Drawing.Point(46, 12);
                pnl1Label.Visible = true;
                pnl2Label.Visible = false;
                pnlInput.Visible = false;
                AnimationUtility.Animate(pnlBlobSelection, AnimationUtility.Effect.Slide, 1000, 360);
            }
        }

        /// <summary>
        /// Returns to step one and keeps the typed name and key. The step-two strip moves back to
        /// x=562, where step three had placed it at x=46.
        /// </summary>
        private void btnGoTo1_Click(object sender, EventArgs e)
        {
            pnlInput.Location = new System.Drawing.Point(12, 12);
            pnl2Label.Location = new System.Drawing.Point(562, 12);
            pnl1Label.Visible = false;
            pnl2Label.Visible = true;
            pnlBlobSelection.Visible = false;
            pnlResult.Visible = false;
            AnimationUtility.Animate(pnlInput, AnimationUtility.Effect.Slide, 1000, 180);
        }

        private void btnGoTo3_Click(object sender, EventArgs e)
        {
            // If the end is not after the start (after now when "Start Immediately" is checked),
            // no URL is made and the wizard stays on step two, as it does when listing fails or
            // the selected page blob is not found.
            if (dtpSASEndDate.Value > (chkNoStartTime.Checked ? DateTime.Now : dtpSASStartDate.Value))
            {
                SharedAccessBlobPermissions permissions = SharedAccessBlobPermissions.Read;
                // If the combo box has no selection, SelectedValue is null and Convert.ToString
                // gives an empty string, which every URI contains, so the first listed page blob
                // is chosen.
                CloudPageBlob selectedBlob = null;
                try
                {
                    foreach (IListBlobItem obj in GetVHDBlobContainer.ListBlobs())
                    {
                        CloudPageBlob blob = obj as CloudPageBlob;
                        // The first listed page blob whose full URI contains the selected key is
                        // used. Block blobs and virtual directories are skipped.
                        if (blob != null && blob.Uri.ToString().Contains(Convert.ToString(this.cmbBlobs.SelectedValue)))
                        {
                            selectedBlob = blob;
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ShowErrorPanel(ex);
                }

                if (selectedBlob == null)
                    return;
                // Only read permission is ever requested here.
                txtSASURL.Text = GetSASForBlob(selectedBlob, permissions);
            }
            else
                return;
            // Step three stacks the 34-pixel strips from the left: strip one at x=12, strip two at
            // 46, and the result panel at 80, which is 12 + 34 + 34. Its 551-pixel width reaches
            // x=631, about the right edge of the background, which spans 12 to 630.
            pnlInput.Visible = false;
            pnlInput.Location = new System.Drawing.Point(80, 12);
            pnlBlobSelection.Visible = false;
            pnl1Label.Visible = true;
            pnl2Label.Location = new System.Drawing.Point(46, 12);
            pnl2Label.Visible = true;
            pnl3Label.Visible = false;
            AnimationUtility.Animate(pnlResult, AnimationUtility.Effect.Slide, 1000, 360);
        }

        /// <summary>
        /// Returns to step one with the strips restored to 562 and 596 and with name, key and URL
        /// cleared by ResetControls(true).
        /// </summary>
        private void btnDone_Click(object sender, EventArgs e)
        {
            pnlInput.Location = new System.Drawing.Point(12, 12);
            pnl1Label.Visible = false;
            pnl2Label.Location = new System.Drawing.Point(562, 12);
            pnl2Label.Visible = true;
            pnl3Label.Visible = true;
            pnlBlobSelection.Visible = false;
            pnlResult.Visible = false;
            ResetControls(true);
            AnimationUtility.Animate(pnlInput, AnimationUtility.Effect.Slide, 1000, 180);
        }

        /// <summary>
        /// Returns to step two with the earlier list, selection and times unchanged. Only the copy
        /// colors are reset, so the URL text stays as it was.
        /// </summary>
        private void btnGoBackTo2_Click(object sender, EventArgs e)
        {
            pnlBlobSelection.Location = new System.Drawing.Point(46, 12);
            pnl1Label.Visible = true;
            pnl2Label.Visible = false;
            pnl3Label.Visible = true;
            pnlResult.Visible = false;
            AnimationUtility.Animate(pnlBlobSelection, AnimationUtility.Effect.Slide, 1000, 360);
            pnlInput.Visible = false;
            ResetControls(false);
            
        }

        /// <summary>
        /// With resetKeys false, only the two background colors go back to the system control
        /// color. With true, the name, key and URL boxes are also emptied.
        /// </summary>
        private void ResetControls(bool resetKeys = false)
        {
            btnCopySASURL.BackColor = Color.FromKnownColor(KnownColor.Control);
            txtSASURL.BackColor = Color.FromKnownColor(KnownColor.Control);
            if (resetKeys)
            {
                txtStorageAccountKey.Text = String.Empty;
                txtStorageAccountName.Text = String.Empty;
                txtSASURL.Text = String.Empty;
            }
        }

        private void btnCopySASURL_Click(object sender, EventArgs e)
        {
            if (txtSASURL.Text.Length > 0 && txtSASURL.Text != "Copied")
            {
                // The URL goes to the clipboard before the text is replaced with "Copied".
                // Reversing the order would copy that word instead. A second click copies nothing,
                // so the clipboard keeps the URL.
                txtSASURL.SelectAll();
                txtSASURL.Copy();
                txtSASURL.Text = "Copied";
                txtSASURL.TextAlign = HorizontalAlignment.Center;
                txtSASURL.BackColor = Color.Azure;
            }
        }

        /// <summary>
        /// Each hover and leave handler swaps between a normal and a hover image, building a new
        /// Bitmap from the resource on every swap.
        /// </summary>
        protected void btnCopySASURL_MouseHover(object sender, EventArgs e)
        {
            btnCopySASURL.Image = new Bitmap(Resources.icon_copy_hover);
        }

        protected void btnCopySASURL_MouseLeave(object sender, EventArgs e)
        {
            btnCopySASURL.Image = new Bitmap(Resources.icon_copy);
        }

        protected void btnDone_MouseHover(object sender, EventArgs e)
        {
            btnDone.Image = new Bitmap(Resources.fx_dialog_ok_hover);
        }

        protected void btnDone_MouseLeave(object sender, EventArgs e)
        {
            btnDone.Image = new Bitmap(Resources.fx_dialog_ok);
        }

        protected void btnGoTo2_MouseHover(object sender, EventArgs e)
        {
            btnGoTo2.Image = new Bitmap(Resources.button_next_hover);
        }

        protected void btnGoTo2_MouseLeave(object sender, EventArgs e)
        {
            btnGoTo2.Image = new Bitmap(Resources.button_next);
        }

        protected void btnGoTo3_MouseHover(object sender, EventArgs e)
        {
            btnGoTo3.Image = new Bitmap(Resources.button_next_hover);
        }

        protected void btnGoTo3_MouseLeave(object sender, EventArgs e)
        {
            btnGoTo3.Image = new Bitmap(Resources.button_next);
        }

        protected void btnGoBackTo2_MouseHover(object sender, EventArgs e)
        {
            btnGoBackTo2.Image = new Bitmap(Resources.button_back_hover);
        }

        protected void btnGoBackTo2_MouseLeave(object sender, EventArgs e)
        {
            btnGoBackTo2.Image = new Bitmap(Resources.button_back);
        }


        protected void btnGoTo1_MouseHover(object sender, EventArgs e)
        {
            btnGoTo1.Image = new Bitmap(Resources.button_back_hover);
        }

        protected void btnGoTo1_MouseLeave(object sender, EventArgs e)
        {
            btnGoTo1.Image =new Bitmap(Resources.button_back);
        }

        /// <summary>
        /// Does the same as btnDone_Click, then hides the error panel and empties its text. A
        /// failure at any step therefore discards the typed name and key.
        /// </summary>
        private void btnErrorOK_Click(object sender, EventArgs e)
        {
            pnlInput.Location = new System.Drawing.Point(12, 12);
            pnl1Label.Visible = false;
            pnl2Label.Location = new System.Drawing.Point(562, 12);
            pnl2Label.Visible = true;
            pnl3Label.Visible = true;
            pnlBlobSelection.Visible = false;
            pnlResult.Visible = false;
            ResetControls(true);
            AnimationUtility.Animate(pnlInput, AnimationUtility.Effect.Slide, 1000, 180);
            pnlError.Visible = false;
            txtErrorText.Text = String.Empty;

        }
    }
}
