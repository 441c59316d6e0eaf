namespace LORBEREX.UI.SDK_OBJ.CS_PMSM_RALTEVEL_Single_V500
{
	partial class MCU_Form
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MCU_Form));
			this.tv_mcus = new System.Windows.Forms.TreeView();
			this.treeView_imageList = new System.Windows.Forms.ImageList(this.components);
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.cmbFrequency = new System.Windows.Forms.ComboBox();
			this.cmb_clock_source = new System.Windows.Forms.ComboBox();
			this.lbl_package = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.supplyVoltage = new System.Windows.Forms.NumericUpDown();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.treeView_toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.label9 = new System.Windows.Forms.Label();
			this.lbl_mcu_selected = new System.Windows.Forms.Label();
			this.txt_search = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.supplyVoltage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// tv_mcus
			// 
			this.tv_mcus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.tv_mcus.BackColor = System.Drawing.SystemColors.Control;
			this.tv_mcus.FullRowSelect = true;
			this.tv_mcus.ImageIndex = 0;
			this.tv_mcus.ImageList = this.treeView_imageList;
			this.tv_mcus.Location = new System.Drawing.Point(12, 49);
			this.tv_mcus.Name = "tv_mcus";
			this.tv_mcus.SelectedImageIndex = 2;
			this.tv_mcus.Size = new System.Drawing.Size(298, 409);
			this.tv_mcus.StateImageList = this.treeView_imageList;
			this.tv_mcus.TabIndex = 0;
			this.tv_mcus.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.tv_mcus_BeforeCollapse);
			this.tv_mcus.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.tv_mcus_BeforeExpand);
			this.tv_mcus.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tv_mcus_BeforeSelect);
			this.tv_mcus.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_mcus_AfterSelect);
			this.tv_mcus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tv_mcus_KeyDown);
			this.tv_mcus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tv_mcus_KeyUp);
			this.tv_mcus.Leave += new System.EventHandler(this.tv_mcus_Leave);
			// 
			// treeView_imageList
			// 
			this.treeView_imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("treeView_imageList.ImageStream")));
			this.treeView_imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.treeView_imageList.Images.SetKeyName(0, "Chip.png");
			this.treeView_imageList.Images.SetKeyName(1, "folder.png");
			this.treeView_imageList.Images.SetKeyName(2, "open_folder.png");
			this.treeView_imageList.Images.SetKeyName(3, "folder_no.png");
			this.treeView_imageList.Images.SetKeyName(4, "open_folder_no.png");
			// 
			// btnOK
			// 
			this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(533, 442);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(614, 442);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// cmbFrequency
			// 
			this.cmbFrequency.BackColor = System.Drawing.SystemColors.Control;
			this.cmbFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFrequency.FormattingEnabled = true;
			this.cmbFrequency.Location = new System.Drawing.Point(457, 111);
			this.cmbFrequency.Name = "cmbFrequency";
			this.cmbFrequency.Size = new System.Drawing.Size(55, 21);
			this.cmbFrequency.TabIndex = 2;
			// 
			// cmb_clock_source
			// 
			this.cmb_clock_source.BackColor = System.Drawing.SystemColors.Control;
			this.cmb_clock_source.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb_clock_source.FormattingEnabled = true;
			this.cmb_clock_source.Location = new System.Drawing.Point(457, 74);
			this.cmb_clock_source.Name = "cmb_clock_source";
			this.cmb_clock_source.Size = new System.Drawing.Size(228, 21);
			this.cmb_clock_source.TabIndex = 1;
			this.cmb_clock_source.SelectionChangeCommitted += new System.EventHandler(this.cmb_clock_source_SelectionChangeCommitted);
			// 
			// lbl_package
			// 
			this.lbl_package.AutoSize = true;
			this.lbl_package.Location = new System.Drawing.Point(454, 49);
			this.lbl_package.Name = "lbl_package";
			this.lbl_package.Size = new System.Drawing.Size(50, 13);
			this.lbl_package.TabIndex = 1;
			this.lbl_package.Text = "Package";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(338, 114);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(84, 13);
			this.label1.TabIndex = 11;
			this.label1.Text = "Clock frequency";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(338, 49);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(50, 13);
			this.label2.TabIndex = 11;
			this.label2.Text = "Package";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(338, 77);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(69, 13);
			this.label3.TabIndex = 11;
			this.label3.Text = "Clock source";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(518, 114);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(29, 13);
			this.label4.TabIndex = 11;
			this.label4.Text = "MHz";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(338, 149);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(115, 13);
			this.label5.TabIndex = 11;
			this.label5.Text = "ADC reference voltage";
			// 
			// supplyVoltage
			// 
			this.supplyVoltage.BackColor = System.Drawing.SystemColors.Window;
			this.supplyVoltage.DecimalPlaces = 2;
			this.supplyVoltage.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.supplyVoltage.Location = new System.Drawing.Point(457, 147);
			this.supplyVoltage.Maximum = new decimal(new int[] { 36, 0, 0, 65536 });
			this.supplyVoltage.Minimum = new decimal(new int[] { 24, 0, 0, 65536 });
			this.supplyVoltage.Name = "supplyVoltage";
			this.supplyVoltage.Size = new System.Drawing.Size(55, 20);
			this.supplyVoltage.TabIndex = 3;
			this.supplyVoltage.Value = new decimal(new int[] { 24, 0, 0, 65536 });
			this.supplyVoltage.Validating += new System.ComponentModel.CancelEventHandler(this.supplyVoltage_Validating);
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(338, 49);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(50, 13);
			this.label6.TabIndex = 11;
			this.label6.Text = "Package";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(12, 21);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(65, 13);
			this.label7.TabIndex = 11;
			this.label7.Text = "search mcu:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(518, 149);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(14, 13);
			this.label8.TabIndex = 11;
			this.label8.Text = "V";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(338, 25);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(68, 13);
			this.label9.TabIndex = 13;
			this.label9.Text = "Target MCU ";
			// 
			// lbl_mcu_selected
			// 
			this.lbl_mcu_selected.AutoSize = true;
			this.lbl_mcu_selected.Location = new System.Drawing.Point(454, 25);
			this.lbl_mcu_selected.Name = "lbl_mcu_selected";
			this.lbl_mcu_selected.Size = new System.Drawing.Size(50, 13);
			this.lbl_mcu_selected.TabIndex = 12;
			this.lbl_mcu_selected.Text = "Package";
			// 
			// txt_search
			// 
			this.txt_search.Location = new System.Drawing.Point(83, 18);
			this.txt_search.Name = "txt_search";
			this.txt_search.Size = new System.Drawing.Size(175, 20);
			this.txt_search.TabIndex = 14;
			this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
			this.txt_search.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyUp);
			// 
			// MCU_Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(700, 477);
			this.Controls.Add(this.txt_search);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.lbl_mcu_selected);
			this.Controls.Add(this.supplyVoltage);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cmbFrequency);
			this.Controls.Add(this.cmb_clock_source);
			this.Controls.Add(this.lbl_package);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.tv_mcus);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(350, 270);
			this.Name = "MCU_Form";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "MCU and Clock Frequency Selection";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MCU_Form_FormClosing);
			this.Load += new System.EventHandler(this.MCU_Form_Load);
			this.Shown += new System.EventHandler(this.MCU_Form_Shown);
			((System.ComponentModel.ISupportInitialize)(this.supplyVoltage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.TreeView tv_mcus;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.ComboBox cmbFrequency;
		private System.Windows.Forms.ComboBox cmb_clock_source;
		private System.Windows.Forms.Label lbl_package;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.NumericUpDown supplyVoltage;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ImageList treeView_imageList;
		private System.Windows.Forms.ToolTip treeView_toolTip;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label lbl_mcu_selected;
		private System.Windows.Forms.TextBox txt_search;
	}
}
