/*
 * Displays whatever list the caller assigns to properties. The setter keeps that same list
 * reference and rebuilds the rows from it. Changing the list later does not refresh the view; only
 * a new assignment does.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LORBEREX.IDE {
	/// <summary>
	/// Read-only list of a project's properties, one row for each name and value pair. A pair with
	/// an empty name and value stays an empty row, which separates the groups.
	/// </summary>
	public class ProjectPropertiesForm : Form {
		private System.ComponentModel.IContainer components = null;
		private ListView lvProperties;
		private ColumnHeader colName;
		private ColumnHeader colValue;
		private Button btnOk;
		private List<KeyValuePair<string, string>> _properties = new List<KeyValuePair<string, string>>();

		public ProjectPropertiesForm() {
			InitializeComponent();
			this.Text = Properties.Resources.ApplicationTitle + " - Project properties";
		}

		public List<KeyValuePair<string, string>> properties {
			get { return _properties; }
			set {
				_properties = value;
				// Redraw is suspended while the rows are re-added. Clear comes first, so assigning
				// again does not duplicate rows.
				lvProperties.BeginUpdate();
				lvProperties.Items.Clear();
				_properties.ForEach(el => lvProperties.Items.Add(new ListViewItem(new string[] { el.Key, el.Value })));
				lvProperties.EndUpdate();
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.lvProperties = new ListView();
			this.colName = new ColumnHeader();
			this.colValue = new ColumnHeader();
			this.btnOk = new Button();
			this.SuspendLayout();
			// 
			// lvProperties
			// 
			this.lvProperties.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lvProperties.Columns.AddRange(new ColumnHeader[] { this.colName, this.colValue });
			this.lvProperties.FullRowSelect = true;
			this.lvProperties.GridLines = false;
			this.lvProperties.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			this.lvProperties.HideSelection = false;
			this.lvProperties.Location = new Point(12, 12);
			this.lvProperties.MultiSelect = false;
			this.lvProperties.Name = "lvProperties";
			this.lvProperties.Size = new Size(520, 200);
			this.lvProperties.TabIndex = 0;
			this.lvProperties.UseCompatibleStateImageBehavior = false;
			this.lvProperties.View = View.Details;
			// 
			// colName
			// 
			this.colName.Text = "Property";
			this.colName.Width = 120;
			// 
			// colValue
			// 
			this.colValue.Text = "Value";
			this.colValue.Width = 390;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnOk.DialogResult = DialogResult.OK;
			this.btnOk.Location = new Point(457, 222);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(75, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			// 
			// ProjectPropertiesForm
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnOk;
			this.ClientSize = new Size(544, 257);
			this.Controls.Add(this.lvProperties);
			this.Controls.Add(this.btnOk);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new Size(300, 180);
			this.Name = "ProjectPropertiesForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
	}
}
