namespace LORBEREX.Engine.UI.Controls
{
    partial class MC_Ctrl_Int_Simple
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && mVar != null)
            {
                mVar.ValueParams_Changed -= DataChanged;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.LabelName = new System.Windows.Forms.Label();
            this.LabelUnit = new System.Windows.Forms.Label();
            this.btnService = new System.Windows.Forms.Button();
            this.TextBoxValue = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // LabelName
            // 
            this.LabelName.Location = new System.Drawing.Point(0, 0);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new System.Drawing.Size(180, 20);
            this.LabelName.TabIndex = 0;
            this.LabelName.Text = "not specified";
            this.LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelUnit
            // 
            this.LabelUnit.Location = new System.Drawing.Point(280, 0);
            this.LabelUnit.Name = "LabelUnit";
            this.LabelUnit.Size = new System.Drawing.Size(80, 20);
            this.LabelUnit.TabIndex = 0;
            this.LabelUnit.Text = "n/a";
            this.LabelUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnService
            // 
            this.btnService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnService.Location = new System.Drawing.Point(357, 2);
            this.btnService.Name = "btnService";
            this.btnService.Size = new System.Drawing.Size(20, 20);
            this.btnService.TabIndex = 2;
            this.btnService.Text = "S";
            this.btnService.UseVisualStyleBackColor = true;
            this.btnService.Visible = false;
            this.btnService.Click += new System.EventHandler(this.btnService_Click);
            // 
            // TextBoxValue
            // 
            this.TextBoxValue.Location = new System.Drawing.Point(185, 0);
            this.TextBoxValue.Name = "TextBoxValue";
            this.TextBoxValue.Size = new System.Drawing.Size(90, 20);
            this.TextBoxValue.TabIndex = 3;
            this.TextBoxValue.TextChanged += new System.EventHandler(this.TextBoxValue_ValueChanged);
            this.TextBoxValue.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValue_Validating);
            // 
            // MC_Ctrl_Int_Simple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.TextBoxValue);
            this.Controls.Add(this.btnService);
            this.Controls.Add(this.LabelUnit);
            this.Controls.Add(this.LabelName);
            this.Name = "MC_Ctrl_Int_Simple";
            this.Size = new System.Drawing.Size(380, 22);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label LabelName;
        private System.Windows.Forms.Label LabelUnit;
        private System.Windows.Forms.Button btnService;
        private System.Windows.Forms.TextBox TextBoxValue;
    }
}
