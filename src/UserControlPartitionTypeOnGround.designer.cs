using System;
using System.ComponentModel;
using System.Drawing;

namespace Iso
{
    partial class UserControlPartitionTypeOnGround
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.Windows.Forms.Label labelDescription;
        public System.Windows.Forms.ComboBox comboBoxZone;
        private System.Windows.Forms.Label labelZone;
        private System.Windows.Forms.Label labelZoneSecond;
        private System.Windows.Forms.GroupBox groupBoxImage;
        private System.Windows.Forms.Label labelZoneSecondDimension;
        public System.Windows.Forms.NumericUpDown numericUpDownZoneSecondDimension;
        private System.Windows.Forms.PictureBox pictureBox;
        private TPartition tPartition;
                
        private System.ComponentModel.IContainer components = null;

        public UserControlPartitionTypeOnGround()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            
            // Ukrywanie komponentów
            ShowZoneSecond(false);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new
                System.Resources.ResourceManager(typeof(Iso.UserControlPartitionTypeOnGround));
			this.comboBoxZone = new System.Windows.Forms.ComboBox();
			this.labelZone = new System.Windows.Forms.Label();
			this.labelDescription = new System.Windows.Forms.Label();
			this.labelZoneSecond = new System.Windows.Forms.Label();
			this.numericUpDownZoneSecondDimension = new System.Windows.Forms.NumericUpDown();
			this.labelZoneSecondDimension = new System.Windows.Forms.Label();
			this.groupBoxImage = new System.Windows.Forms.GroupBox();
			this.pictureBox = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownZoneSecondDimension)).BeginInit();
			this.groupBoxImage.SuspendLayout();
			this.SuspendLayout();
			// 
			// comboBoxZone
			// 
			this.comboBoxZone.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.comboBoxZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxZone.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.comboBoxZone.Items.AddRange(new object[] {
															  "Strefa I",
															  "Strefa II"});
			this.comboBoxZone.Location = new System.Drawing.Point(336, 72);
			this.comboBoxZone.Name = "comboBoxZone";
			this.comboBoxZone.Size = new System.Drawing.Size(128, 21);
			this.comboBoxZone.TabIndex = 0;
			this.comboBoxZone.SelectedIndexChanged += new System.EventHandler(this.comboBoxZone_SelectedIndexChanged);
			// 
			// labelZone
			// 
			this.labelZone.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.labelZone.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelZone.Location = new System.Drawing.Point(112, 72);
			this.labelZone.Name = "labelZone";
			this.labelZone.Size = new System.Drawing.Size(216, 21);
			this.labelZone.TabIndex = 2;
			this.labelZone.Text = "Wybór strefy:";
			this.labelZone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelDescription
			// 
			this.labelDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right))));
			this.labelDescription.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.labelDescription.Location = new System.Drawing.Point(16, 8);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Size = new System.Drawing.Size(672, 56);
			this.labelDescription.TabIndex = 4;
			this.labelDescription.Text = "Opór cieplny gruntu przyległego do podłogi przyjmuje się w zależności od strefy p" +
				"odłogi. Jako pierwszą strefę przyjmuje się pas podłogi szerokości 1 [m] przyległ" +
				"y do ściany zewnętrznej, zaś strefę drugą stanowi pozostała powierzchnia podłogi" +
				" budynku. Przy zagłębieniu górnej powierzchni podłogi w stosunku do poziomu tere" +
				"nu H = 1 [m] powierzchnię podłogi dzieli się na wyszczególnione dwie strefy, natomi" +
				"ast przy zagłębieniu H > 1 [m] poniżej powierzchni terenu całą powierzchnię podłogi t" +
				"raktuje się jako strefę drugą.";
			// 
			// labelZoneSecond
			// 
			this.labelZoneSecond.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.labelZoneSecond.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelZoneSecond.Location = new System.Drawing.Point(112, 96);
			this.labelZoneSecond.Name = "labelZoneSecond";
			this.labelZoneSecond.Size = new System.Drawing.Size(216, 21);
			this.labelZoneSecond.TabIndex = 5;
			this.labelZoneSecond.Text = "Szerokość strefy II:";
			this.labelZoneSecond.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numericUpDownZoneSecondDimension
			// 
			this.numericUpDownZoneSecondDimension.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.numericUpDownZoneSecondDimension.DecimalPlaces = 3;
			this.numericUpDownZoneSecondDimension.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.numericUpDownZoneSecondDimension.Location = new System.Drawing.Point(336, 96);
			this.numericUpDownZoneSecondDimension.Maximum = new decimal(new int[] {
																					  999999,
																					  0,
																					  0,
																					  0});
			this.numericUpDownZoneSecondDimension.Name = "numericUpDownZoneSecondDimension";
			this.numericUpDownZoneSecondDimension.Size = new System.Drawing.Size(128, 21);
			this.numericUpDownZoneSecondDimension.TabIndex = 6;
			this.numericUpDownZoneSecondDimension.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelZoneSecondDimension
			// 
			this.labelZoneSecondDimension.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.labelZoneSecondDimension.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.labelZoneSecondDimension.Location = new System.Drawing.Point(464, 96);
			this.labelZoneSecondDimension.Name = "labelZoneSecondDimension";
			this.labelZoneSecondDimension.Size = new System.Drawing.Size(24, 21);
			this.labelZoneSecondDimension.TabIndex = 7;
			this.labelZoneSecondDimension.Text = "[m]";
			// 
			// groupBoxImage
			// 
			this.groupBoxImage.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.groupBoxImage.Controls.Add(this.pictureBox);
			this.groupBoxImage.Location = new System.Drawing.Point(216, 120);
			this.groupBoxImage.Name = "groupBoxImage";
			this.groupBoxImage.Size = new System.Drawing.Size(264, 198);
			this.groupBoxImage.TabIndex = 8;
			this.groupBoxImage.TabStop = false;
			// 
			// pictureBox
			// 
			this.pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox.Image")));
			this.pictureBox.Location = new System.Drawing.Point(4, 8);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(256, 186);
			this.pictureBox.TabIndex = 9;
			this.pictureBox.TabStop = false;
			// 
			// UserControlPartitionTypeOnGround
			// 
			this.Controls.Add(this.groupBoxImage);
			this.Controls.Add(this.labelZoneSecondDimension);
			this.Controls.Add(this.numericUpDownZoneSecondDimension);
			this.Controls.Add(this.labelZoneSecond);
			this.Controls.Add(this.labelDescription);
			this.Controls.Add(this.labelZone);
			this.Controls.Add(this.comboBoxZone);
			this.Name = "UserControlPartitionTypeOnGround";
			this.Size = new System.Drawing.Size(704, 336);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownZoneSecondDimension)).EndInit();
			this.groupBoxImage.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		        
        public void Init(TPartition tlPartition)
        {
            tPartition = tlPartition;
            
            if (tPartition.iTypeOnGround != -1)
            {
                comboBoxZone.SelectedIndex = tPartition.iTypeOnGround;
            }
            numericUpDownZoneSecondDimension.Value = (decimal)(double)tPartition.fZoneSecondDimension;
        }

        private void comboBoxZone_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (comboBoxZone.SelectedIndex)
            {
                case 0:
                    ShowZoneSecond(false);
                    break;
                case 1:
                    ShowZoneSecond(true);
                    break;
            }
        }

        private void ShowZoneSecond(bool blVisible)
        {
            labelZoneSecond.Visible = blVisible;
            numericUpDownZoneSecondDimension.Visible = blVisible;
            labelZoneSecondDimension.Visible = blVisible;
        }
    }
}
