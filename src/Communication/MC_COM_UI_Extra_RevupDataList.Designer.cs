namespace LORBEREX.Communication
{
    partial class MC_COM_UI_Extra_RevupDataList
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.RevupDataGrid = new System.Windows.Forms.DataGridView();
            this.ColNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFinalSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFinalTorque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDuration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColLastRead = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColLastWrite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnReload = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.RevupDataGrid)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // RevupDataGrid
            // 
            this.RevupDataGrid.AllowUserToAddRows = false;
            this.RevupDataGrid.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.RevupDataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.RevupDataGrid.ColumnHeadersHeight = 25;
            this.RevupDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.RevupDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColNum,
            this.ColFinalSpeed,
            this.ColFinalTorque,
            this.ColDuration,
            this.ColLastRead,
            this.ColLastWrite});
            this.RevupDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RevupDataGrid.Location = new System.Drawing.Point(3, 16);
            this.RevupDataGrid.Name = "RevupDataGrid";
            this.RevupDataGrid.Size = new System.Drawing.Size(754, 318);
            this.RevupDataGrid.TabIndex = 0;
            this.RevupDataGrid.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.RevupDataGrid_CellBeginEdit);
            this.RevupDataGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.RevupDataGrid_CellEndEdit);
            this.RevupDataGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.RevupDataGrid_CellValueChanged);
            // 
            // ColNum
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightBlue;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DarkBlue;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightYellow;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkRed;
            this.ColNum.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColNum.DividerWidth = 2;
            this.ColNum.Frozen = true;
            this.ColNum.HeaderText = "Num";
            this.ColNum.Name = "ColNum";
            this.ColNum.ReadOnly = true;
            this.ColNum.Width = 40;
            // 
            // ColFinalSpeed
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.ColFinalSpeed.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColFinalSpeed.HeaderText = "Final Speed (rpm)";
            this.ColFinalSpeed.Name = "ColFinalSpeed";
            this.ColFinalSpeed.Width = 120;
            // 
            // ColFinalTorque
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.ColFinalTorque.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColFinalTorque.HeaderText = "Final Torque";
            this.ColFinalTorque.Name = "ColFinalTorque";
            this.ColFinalTorque.Width = 80;
            // 
            // ColDuration
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.ColDuration.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColDuration.HeaderText = "Duration (ms)";
            this.ColDuration.Name = "ColDuration";
            this.ColDuration.Width = 80;
            // 
            // ColLastRead
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.LightBlue;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.DarkBlue;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.LightYellow;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.DarkRed;
            this.ColLastRead.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColLastRead.HeaderText = "Last read";
            this.ColLastRead.Name = "ColLastRead";
            this.ColLastRead.ReadOnly = true;
            this.ColLastRead.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColLastRead.Width = 150;
            // 
            // ColLastWrite
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.LightBlue;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.DarkBlue;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.LightYellow;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.DarkRed;
            this.ColLastWrite.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColLastWrite.HeaderText = "Last write";
            this.ColLastWrite.Name = "ColLastWrite";
            this.ColLastWrite.ReadOnly = true;
            this.ColLastWrite.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColLastWrite.Width = 150;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.RevupDataGrid);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(760, 337);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Revup Configuration";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnReload);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 307);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(754, 27);
            this.panel1.TabIndex = 1;
            // 
            // btnReload
            // 
            this.btnReload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReload.Location = new System.Drawing.Point(676, 1);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(75, 23);
            this.btnReload.TabIndex = 0;
            this.btnReload.Text = "Reload";
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // MC_COM_UI_Extra_RevupDataList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "MC_COM_UI_Extra_RevupDataList";
            this.Size = new System.Drawing.Size(760, 337);
            ((System.ComponentModel.ISupportInitialize)(this.RevupDataGrid)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView RevupDataGrid;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFinalSpeed;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFinalTorque;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDuration;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLastRead;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColLastWrite;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnReload;
    }
}
