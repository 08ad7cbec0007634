/*
 * Builds a fixed-size about dialog with a header image, a details box of caption and value rows, a
 * description box and a close button, with its texts taken from StringLookup and the form's
 * resources. Callers assign ProductInfo before showing the form. The Load handler then copies
 * pd_title, pd_version, pd_support, pd_sales and pd_about_url into five of the value rows,
 * replacing the texts set at design time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxteLor
{
    public class AboutBox : Form
    {
        private IContainer components;

        private Label footerLabel;

        private GroupBox descriptionGroupBox;

        private Label descriptionLabel;

        private GroupBox detailsGroupBox;

        private LinkLabel row6ValueLink;

        private Label row3ValueLabel;

        private Label spacerLabel;

        private Label row2ValueLabel;

        private Label row6CaptionLabel;

        private LinkLabel row5ValueLink;

        private Label row1ValueLabel;

        private LinkLabel row4ValueLink;

        private Label row3CaptionLabel;

        private Label row2CaptionLabel;

        private Label row5CaptionLabel;

        private Label row1CaptionLabel;

        private Label row4CaptionLabel;

        private Button closeButton;

        private PictureBox headerPictureBox;

        private Label secondFooterLabel;

        private string infoText;

        private string softwareAs;

        private Lisense license;

        /// <summary>
        /// Read only by the Load handler, so assigning it after the form has been shown does not
        /// change what is displayed.
        /// </summary>
        private Product productInfo;

        private string activationKey;

        /// <summary>
        /// Disposes the component container only on explicit disposal, not on the finalizer path,
        /// and then lets Form release its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Suspending layout here, and resuming it at the end, lets the many property changes cause
        /// a single layout pass. Hooking Load here is what makes AboutBox_Load run.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AboutBox));
            footerLabel = new Label();
            descriptionGroupBox = new GroupBox();
            descriptionLabel = new Label();
            detailsGroupBox = new GroupBox();
            row6ValueLink = new LinkLabel();
            row3ValueLabel = new Label();
            spacerLabel = new Label();
            row2ValueLabel = new Label();
            row6CaptionLabel = new Label();
            row5ValueLink = new LinkLabel();
            row1ValueLabel = new Label();
            row4ValueLink = new LinkLabel();
            row3CaptionLabel = new Label();
            row2CaptionLabel = new Label();
            row5CaptionLabel = new Label();
            row1CaptionLabel = new Label();
            row4CaptionLabel = new Label();
            closeButton = new Button();
            headerPictureBox = new PictureBox();
            secondFooterLabel = new Label();
            descriptionGroupBox.SuspendLayout();
            detailsGroupBox.SuspendLayout();
            ((ISupportInitialize)headerPictureBox).BeginInit();
            base.SuspendLayout();
            footerLabel.AutoSize = true;
            footerLabel.BackColor = Color.Transparent;
            footerLabel.Font = new Font(StringLookup.GetString(0), 10.25f);
            footerLabel.ForeColor = SystemColors.HotTrack;
            footerLabel.Location = new Point(5, 347);
            footerLabel.Name = StringLookup.GetString(44);
            footerLabel.Size = new Size(367, 17);
            footerLabel.TabIndex = 38;
            footerLabel.Text = StringLookup.GetString(62);
            descriptionGroupBox.BackColor = Color.Transparent;
            descriptionGroupBox.Controls.Add(descriptionLabel);
            descriptionGroupBox.Font = new Font(StringLookup.GetString(178), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            descriptionGroupBox.Location = new Point(7, 224);
            descriptionGroupBox.Name = StringLookup.GetString(208);
            descriptionGroupBox.Size = new Size(410, 120);
            descriptionGroupBox.TabIndex = 39;
            descriptionGroupBox.TabStop = false;
            descriptionGroupBox.Text = StringLookup.GetString(230);
            descriptionLabel.Font = new Font(StringLookup.GetString(250), 9.75f);
            descriptionLabel.Location = new Point(10, 25);
            descriptionLabel.Name = StringLookup.GetString(292);
            descriptionLabel.Size = new Size(394, 86);
            descriptionLabel.TabIndex = 0;
            descriptionLabel.Text = componentResourceManager.GetString(StringLookup.GetString(310));
            detailsGroupBox.BackColor = Color.Transparent;
            detailsGroupBox.Controls.Add(row6ValueLink);
            detailsGroupBox.Controls.Add(row3ValueLabel);
            detailsGroupBox.Controls.Add(spacerLabel);
            detailsGroupBox.Controls.Add(row2ValueLabel);
            detailsGroupBox.Controls.Add(row6CaptionLabel);
            detailsGroupBox.Controls.Add(row5ValueLink);
            detailsGroupBox.Controls.Add(row1ValueLabel);
            detailsGroupBox.Controls.Add(row4ValueLink);
            detailsGroupBox.Controls.Add(row3CaptionLabel);
            detailsGroupBox.Controls.Add(row2CaptionLabel);
            detailsGroupBox.Controls.Add(row5CaptionLabel);
            detailsGroupBox.Controls.Add(row1CaptionLabel);
            detailsGroupBox.Controls.Add(row4CaptionLabel);
            detailsGroupBox.Font = new Font(StringLookup.GetString(178), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            detailsGroupBox.Location = new Point(8, 48);
            detailsGroupBox.Name = StringLookup.GetString(338);
            detailsGroupBox.Size = new Size(409, 170);
            detailsGroupBox.TabIndex = 37;
            detailsGroupBox.TabStop = false;
            detailsGroupBox.Text = StringLookup.GetString(360);
            row6ValueLink.AutoSize = true;
            row6ValueLink.Font = new Font(StringLookup.GetString(250), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            row6ValueLink.ForeColor = Color.Black;
            row6ValueLink.LinkBehavior = LinkBehavior.NeverUnderline;
            row6ValueLink.LinkColor = Color.Black;
            row6ValueLink.Location = new Point(173, 144);
            row6ValueLink.Name = StringLookup.GetString(408);
            row6ValueLink.Size = new Size(204, 18);
            row6ValueLink.TabIndex = 39;
            row6ValueLink.TabStop = true;
            row6ValueLink.Text = StringLookup.GetString(432);
            row3ValueLabel.AutoSize = true;
            row3ValueLabel.Font = new Font(StringLookup.GetString(250), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            row3ValueLabel.ForeColor = Color.Black;
            row3ValueLabel.Location = new Point(173, 78);
            row3ValueLabel.Name = StringLookup.GetString(498);
            row3ValueLabel.Size = new Size(199, 18);
            row3ValueLabel.TabIndex = 34;
            row3ValueLabel.Text = StringLookup.GetString(516);
            spacerLabel.AutoSize = true;
            spacerLabel.Font = new Font(StringLookup.GetString(250), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            spacerLabel.ForeColor = Color.Black;
            spacerLabel.Location = new Point(182, 71);
            spacerLabel.Name = StringLookup.GetString(584);
            spacerLabel.Size = new Size(0, 18);
            spacerLabel.TabIndex = 32;
            row2ValueLabel.AutoSize = true;
            row2ValueLabel.Font = new Font(StringLookup.GetString(250), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            row2ValueLabel.ForeColor = Color.Black;
            row2ValueLabel.Location = new Point(173, 53);
            row2ValueLabel.Name = StringLookup.GetString(602);
            row2ValueLabel.Size = new Size(27, 18);
            row2ValueLabel.TabIndex = 31;
            row2ValueLabel.Text = StringLookup.GetString(620);
            row6CaptionLabel.AutoSize = true;
            row6CaptionLabel.Font = new Font(StringLookup.GetString(250), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            row6CaptionLabel.ForeColor = Color.Black;
            row6CaptionLabel.Location = new Point(22, 144);
            row6CaptionLabel.Name = StringLookup.GetString(630);
            row6CaptionLabel.Size = new Size(63, 18);
            row6CaptionLabel.TabIndex = 31;
            row6CaptionLabel.Text = StringLookup.GetString(648);
            row5ValueLink.AutoSize = true;
            row5ValueLink.Font = new Font(StringLookup.GetString(250), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            row5ValueLink.ForeColor = Color.Black;
            row5ValueLink.LinkBehavior = LinkBehavior.NeverUnderline;
            row5ValueLink.LinkColor = Color.Black;
            row5ValueLink.Location = new Point(173, 124);
            row5ValueLink.Name = StringLookup.GetString(670);
            row5ValueLink.Size = new Size(166, 18);
            row5ValueLink.TabIndex = 36;
            row5ValueLink.TabStop = true;
            row5ValueLink.Text = StringLookup.GetString(694);
            row1ValueLabel.AutoSize = true;
            row1ValueLabel.Font = new Font(StringLookup.GetString(250), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            row1ValueLabel.ForeColor = Color.Black;
            row1ValueLabel.Location = new Point(173, 32);
            row1ValueLabel.Name = StringLookup.GetString(748);
            row1ValueLabel.Size = new Size(212, 18);
            row1ValueLabel.TabIndex = 30;
            row1ValueLabel.Text = StringLookup.GetString(766);
            row4ValueLink.AutoSize = true;
            row4ValueLink.Font = new Font(StringLookup.GetString(250), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            row4ValueLink.ForeColor = Color.Black;
            row4ValueLink.LinkBehavior = LinkBehavior.NeverUnderline;
            row4ValueLink.LinkColor = Color.Black;
            row4ValueLink.Location = new Point(173, 99);
            row4ValueLink.Name = StringLookup.GetString(840);
            row4ValueLink.Size = new Size(181, 18);
            row4ValueLink.TabIndex = 35;
            row4ValueLink.TabStop = true;
            row4ValueLink.Text = StringLookup.GetString(864);
            row3CaptionLabel.AutoSize = true;
            row3CaptionLabel.Font = new Font(StringLookup.GetString(250), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            row3CaptionLabel.ForeColor = Color.Black;
            row3CaptionLabel.Location = new Point(22, 78);
            row3CaptionLabel.Name = StringLookup.GetString(922);
            row3CaptionLabel.Size = new Size(113, 18);
            row3CaptionLabel.TabIndex = 28;
            row3CaptionLabel.Text = StringLookup.GetString(938);
            row2CaptionLabel.AutoSize = true;
            row2CaptionLabel.Font = new Font(StringLookup.GetString(250), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            row2CaptionLabel.ForeColor = Color.Black;
            row2CaptionLabel.Location = new Point(22, 53);
            row2CaptionLabel.Name = StringLookup.GetString(972);
            row2CaptionLabel.Size = new Size(60, 18);
            row2CaptionLabel.TabIndex = 27;
            row2CaptionLabel.Text = StringLookup.GetString(988);
            row5CaptionLabel.AutoSize = true;
            row5CaptionLabel.Font = new Font(StringLookup.GetString(250), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            row5CaptionLabel.ForeColor = Color.Black;
            row5CaptionLabel.Location = new Point(22, 124);
            row5CaptionLabel.Name = StringLookup.GetString(1010);
            row5CaptionLabel.Size = new Size(88, 18);
            row5CaptionLabel.TabIndex = 28;
            row5CaptionLabel.Text = StringLookup.GetString(1028);
            row1CaptionLabel.AutoSize = true;
            row1CaptionLabel.Font = new Font(StringLookup.GetString(250), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            row1CaptionLabel.ForeColor = Color.Black;
            row1CaptionLabel.Location = new Point(22, 32);
            row1CaptionLabel.Name = StringLookup.GetString(1060);
            row1CaptionLabel.Size = new Size(97, 18);
            row1CaptionLabel.TabIndex = 26;
            row1CaptionLabel.Text = StringLookup.GetString(1076);
            row4CaptionLabel.AutoSize = true;
            row4CaptionLabel.Font = new Font(StringLookup.GetString(250), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            row4CaptionLabel.ForeColor = Color.Black;
            row4CaptionLabel.Location = new Point(22, 99);
            row4CaptionLabel.Name = StringLookup.GetString(1108);
            row4CaptionLabel.Size = new Size(99, 18);
            row4CaptionLabel.TabIndex = 27;
            row4CaptionLabel.Text = StringLookup.GetString(1126);
            closeButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            closeButton.BackColor = Color.FromArgb(0, 140, 186);
            closeButton.DialogResult = DialogResult.Cancel;
            closeButton.FlatStyle = FlatStyle.Flat;
            closeButton.ForeColor = Color.White;
            closeButton.Location = new Point(157, 399);
            closeButton.Name = StringLookup.GetString(1160);
            closeButton.Size = new Size(96, 34);
            closeButton.TabIndex = 36;
            closeButton.Text = StringLookup.GetString(1180);
            closeButton.UseVisualStyleBackColor = false;
            headerPictureBox.Dock = DockStyle.Top;
            headerPictureBox.Image = (Image)componentResourceManager.GetObject(StringLookup.GetString(1190));
            headerPictureBox.Location = new Point(0, 0);
            headerPictureBox.Name = StringLookup.GetString(1228);
            headerPictureBox.Size = new Size(432, 43);
            headerPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            headerPictureBox.TabIndex = 40;
            headerPictureBox.TabStop = false;
            secondFooterLabel.AutoSize = true;
            secondFooterLabel.BackColor = Color.Transparent;
            secondFooterLabel.Font = new Font(StringLookup.GetString(0), 10.25f);
            secondFooterLabel.ForeColor = SystemColors.HotTrack;
            secondFooterLabel.Location = new Point(127, 374);
            secondFooterLabel.Name = StringLookup.GetString(1254);
            secondFooterLabel.Size = new Size(136, 17);
            secondFooterLabel.TabIndex = 41;
            secondFooterLabel.Text = StringLookup.GetString(1270);
            base.AutoScaleDimensions = new SizeF(8f, 17f);
            base.AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            base.ClientSize = new Size(432, 445);
            base.Controls.Add(secondFooterLabel);
            base.Controls.Add(headerPictureBox);
            base.Controls.Add(footerLabel);
            base.Controls.Add(descriptionGroupBox);
            base.Controls.Add(detailsGroupBox);
            base.Controls.Add(closeButton);
            base.Font = new Font(StringLookup.GetString(0), 10.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)componentResourceManager.GetObject(StringLookup.GetString(1314));
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = StringLookup.GetString(1338);
            base.StartPosition = FormStartPosition.CenterParent;
            Text = StringLookup.GetString(1358);
            base.Load += new EventHandler(AboutBox_Load);
            descriptionGroupBox.ResumeLayout(false);
            detailsGroupBox.ResumeLayout(false);
            detailsGroupBox.PerformLayout();
            ((ISupportInitialize)headerPictureBox).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public string SoftwareAs
        {
            get
            {
                return softwareAs;
            }
            set
            {
                softwareAs = value;
            }
        }

        public Lisense License
        {
            get
            {
                return license;
            }
            set
            {
                license = value;
            }
        }

        public Product ProductInfo
        {
            get
            {
                return productInfo;
            }
            set
            {
                productInfo = value;
            }
        }

        public string ActivationKey
        {
            get
            {
                return activationKey;
            }
            set
            {
                activationKey = value;
            }
        }

        public AboutBox()
        {
            infoText = "";
            InitializeComponent();
            if (License != null)
            {
                Text = License.Product;
            }
        }

        /// <summary>
        /// Runs when the form is first shown. If ProductInfo is null, every row keeps its text from
        /// InitializeComponent, and the row 3 value is never replaced here.
        /// </summary>
        private void AboutBox_Load(object sender, EventArgs e)
        {
            if (ProductInfo != null)
            {
                row1ValueLabel.Text = ProductInfo.pd_title;
                row2ValueLabel.Text = ProductInfo.pd_version;
                row4ValueLink.Text = ProductInfo.pd_support;
                row5ValueLink.Text = ProductInfo.pd_sales;
                row6ValueLink.Text = ProductInfo.pd_about_url;
            }
        }
    }
}
