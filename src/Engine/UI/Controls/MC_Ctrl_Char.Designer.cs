namespace LORBEREX.Engine.UI.Controls
{
    partial class MC_Ctrl_Char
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
            this.LabelUnit = new System.Windows.Forms.Label();
            this.LabelName = new System.Windows.Forms.Label();
            this.TextBoxValue = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // LabelUnit
            // 
            this.LabelUnit.Location = new System.Drawing.Point(280, 0);
            this.LabelUnit.Name = "LabelUnit";
            this.LabelUnit.Size = new System.Drawing.Size(80, 20);
            this.LabelUnit.TabIndex = 2;
            this.LabelUnit.Text = "n/a";
            this.LabelUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelName
            // 
            this.LabelName.Location = new System.Drawing.Point(0, 0);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new System.Drawing.Size(180, 20);
            this.LabelName.TabIndex = 1;
            this.LabelName.Text = "not specified";
            this.LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBoxValue
            // 
            this.TextBoxValue.Location = new System.Drawing.Point(185, 2);
            this.TextBoxValue.MaxLength = 1;
            this.TextBoxValue.Name = "TextBoxValue";
            this.TextBoxValue.Size = new System.Drawing.Size(90, 20);
            this.TextBoxValue.TabIndex = 3;
            this.TextBoxValue.Validated += new System.EventHandler(this.TextBoxValue_Validated);
            // 
            // MC_Ctrl_Char
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TextBoxValue);
            this.Controls.Add(this.LabelUnit);
            this.Controls.Add(this.LabelName);
            this.Name = "MC_Ctrl_Char";
            this.Size = new System.Drawing.Size(380, 22);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label LabelUnit;
        private System.Windows.Forms.Label LabelName;
        private System.Windows.Forms.TextBox TextBoxValue;
    }
}
