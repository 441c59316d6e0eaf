/*
 * A dialog for choosing an MCU from a tree built from the XML that MCUs_info_utils.getAllMcus
 * returns, plus a clock source, a clock frequency and an ADC reference voltage. The caller
 * constructs it with a drive number and calls setInitValues before showing it. Load builds the
 * tree and fills both combo boxes, and Shown then selects the initial MCU. Every later change of
 * MCU goes through the nodeSelected setter, which refreshes the labels and refills both combos.
 * Arrow keys, mouse and search all navigate through flatTree, a flattened copy of the tree, so
 * folders are skipped and only chips get selected. On closing, the expanded state of the nodes is
 * saved into stateDic so the caller can read it and pass it back next time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LORBEREX.Utility;
using LORBEREX.IDE;
using System.Xml;

namespace LORBEREX.UI.SDK_OBJ.CS_PMSM_RALTEVEL_Single_V500
{
	public partial class MCU_Form : Form
	{
		// to solve a bug with for tree where key press is mezed
		private Keys keyPressed = Keys.None;

		/// <summary>
		/// Backing field for nodeSelected. It only ever receives leaf (chip) nodes and stays null
		/// until the first chip is chosen.
		/// </summary>
		private TreeNode _nodeSelected = null;

		/// <summary>
		/// Passed to getAllMcus and to the default clock source and default frequency lookups.
		/// </summary>
		private int driveNumber;

		/// <summary>
		/// Read in Load and Shown, so setInitValues must run before the form is shown. The value
		/// IXVIRO32H745ZI also decides whether the IXVIRO32H7 family is offered.
		/// </summary>
		private string mcuInitialValue
		{ get; set; }
		private string initialClockSource;
		private string initialFreq;
		private double initialSupplyVoltage;

		/// <summary>
		/// Names a control that Shown searches for recursively and focuses. When it is empty the
		/// tree gets focus, and an unknown name focuses nothing.
		/// </summary>
		public string focunOnItem
		{ private get; set; }


		/// <summary>
		/// Maps each node's text to whether that node was expanded.
		/// </summary>
		public Dictionary<string, bool> stateDic
		{ get; private set; }

		public MCU_Form(int _driveNumber)
		{
			InitializeComponent();

			stateDic = new Dictionary<string, bool>();

			driveNumber = _driveNumber;

			// With HideSelection on, the highlight vanishes when the tree loses focus, so
			// tv_mcus_Leave paints the selected node by hand.
			tv_mcus.HideSelection = true;

		}


		/// <summary>
		/// States is stored by reference, but saveTreeState later replaces stateDic with a new
		/// dictionary instead of filling the caller's one.
		/// </summary>
		internal void setInitValues(string mcu, string clock_source, string freq, double v, Dictionary<string, bool> states)
		{
			mcuInitialValue = mcu;
			initialClockSource = clock_source;
			initialFreq = freq;
			initialSupplyVoltage = v;
			stateDic = states;
		}

		
		
		
		/// <summary>
		/// ValueMember is "Key", so this returns the Key of the selected KeyValuePair, or null when
		/// nothing is selected.
		/// </summary>
		public string clockSourceSelected
		{ get { return cmb_clock_source.SelectedValue as string; } }


		/// <summary>
		/// Frequencies are held as strings, and Convert.ToInt32 of a null item gives 0.
		/// </summary>
		public int freqSelected
		{ get { return Convert.ToInt32(cmbFrequency.SelectedItem); } }


		public double supplyvoltage
		{ 
			get {
				double v;
				// Round-trips the decimal Value through text, and returns 3.3 only if that parse
				// fails.
				if (!double.TryParse(supplyVoltage.Value.ToString(), out v))
					return 3.3;
				return v;
			} 
		}		
		

		void MCU_Form_Load(object sender, EventArgs e)
		{
            XmlNode xmNode = MCUs_info_utils.getAllMcus(driveNumber);
            // The IXVIRO32H7 family is offered only when the dialog opens on IXVIRO32H745ZI; for that
            // chip the tree and search are disabled in Shown.
            if (this.mcuInitialValue != "IXVIRO32H745ZI")
            {
                XmlNode h7_xmlNode = xmNode.SelectSingleNode("family[@name='IXVIRO32H7']");
                if(h7_xmlNode!=null)
                    xmNode.RemoveChild(h7_xmlNode);
            }

			// Order matters: FillFrequencies unboxes cmb_clock_source.SelectedItem, so clock
			// sources must be bound and selected first.
			initTreeView(xmNode);
			fillClockSource(initialClockSource, this.mcuInitialValue);
			FillFrequencies(initialFreq, this.mcuInitialValue);
			
			// NumericUpDown throws ArgumentOutOfRangeException when this value lies outside the
			// Minimum and Maximum set in the designer.
			supplyVoltage.Value = (decimal)initialSupplyVoltage;
		}


		void MCU_Form_Shown(object sender, EventArgs e)
		{
			// flatTree was built in Load. Selecting the chip runs the nodeSelected setter, which
			// refills the combos while keeping the initial clock and frequency where that chip
			// supports them.
			selectNode(this.mcuInitialValue);

			if (string.IsNullOrEmpty(focunOnItem))
				tv_mcus.Focus();
			else
			{
				Control ctrlToFocusOn = this.Controls.Find(focunOnItem, true).FirstOrDefault();
				if (ctrlToFocusOn != null)
					ctrlToFocusOn.Focus();
			}

            // For this chip the tree and search are disabled, so the MCU itself cannot be changed.
            if (mcuInitialValue == "IXVIRO32H745ZI")
            {
                label7.Enabled = false;
                tv_mcus.Enabled = false;
                txt_search.Enabled = false;
            }
            else
            {
                label7.Enabled = true;
                tv_mcus.Enabled = true;
                txt_search.Enabled = true;
            }


		}


		void MCU_Form_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Runs on every close, whether OK or Cancel.
			saveTreeState();
		}


		void initTreeView(XmlNode node)
		{
			tv_mcus.BeginUpdate();

			tv_mcus.Nodes.Clear();

			tv_mcus.Nodes.Add("root MCUs", "MCUs", 1, 2);

			addNode(node, tv_mcus.Nodes[0]);
			// Sort runs before flattening, so flatTree's sibling order matches what the user sees.
			tv_mcus.Sort();


			restoreTreeViewExpandedState();

			tv_mcus.EndUpdate();

			// Rebuilt on every load because the navigation helpers and the search query this list
			// instead of the tree.
			flatTree = FlattenTree(tv_mcus).ToList();
		}


		/// <summary>
		/// Recursion only descends through elements named mcus or containing "family". Each child
		/// tree node gets the parent element's name as its key and its own name as its text, with a
		/// folder image that mcu leaves override to the chip image.
		/// </summary>
		void addNode(XmlNode node, TreeNode tn)
		{
			if (node.HasChildNodes)
			{
				if (node.Name == "mcus" || node.Name.Contains("family"))
				{
					foreach (XmlNode subNode in node.ChildNodes)
					{
						addNode(subNode, tn.Nodes.Add(XMLTools.getAttrib(node, "name", ""), XMLTools.getAttrib(subNode, "name", ""), 1, 0));
					}
					return;
				}
			}

			if (node.Name == "mcu")
			{
				tn.Text = XMLTools.getAttrib(node, "name", "");
				tn.ImageIndex = 0;
				tn.SelectedImageIndex = 0;
			}
		}

		/// <summary>
		/// Matches leaves only, comparing text without regard to case. It selects only when exactly
		/// one leaf matches, so a partial search such as "H7" that hits several chips changes
		/// nothing until it is narrowed down.
		/// </summary>
		void selectNode(string nodeToSelect, bool partial = false)
		{
			string searchString = nodeToSelect.ToUpper();

			List<TreeNode> selNode;

			if (partial)
				selNode = flatTree.Where(n => n.Text.ToUpper().Contains(searchString) && n.Nodes.Count == 0).ToList();
			else
				selNode = flatTree.Where(n => n.Text.ToUpper() == searchString && n.Nodes.Count == 0).ToList();



			if (selNode.Count == 1)
			{
				nodeSelected = selNode[0];

				tv_mcus.SelectedNode = selNode[0];
				tv_mcus.SelectedNode.EnsureVisible();

			}

		}


		private TreeNode nodeSelected
		{
			get { return _nodeSelected; }
			set
			{
				_nodeSelected = value;

				if (value == null) return;

				lbl_mcu_selected.Text = nodeSelected.Text;
				lbl_package.Text = MCUs_info_utils.getPN_package(mcuSelected);

				// The current selections are passed in so each is kept when the new chip offers
				// it; otherwise the per-chip defaults are used.
				fillClockSource(cmb_clock_source.SelectedValue as string, mcuSelected);
				FillFrequencies(cmbFrequency.SelectedItem as string, mcuSelected);
			}
		}

		void fillClockSource(string selValue, string mcu)
		{
			cmb_clock_source.DataSource = MCUs_info_utils.get_clock_source(mcu);
			cmb_clock_source.DisplayMember = "Value";
			cmb_clock_source.ValueMember = "Key";

			// Keeps the previous source when the new list contains it. Otherwise it uses the
			// default, and if that is empty it leaves whatever item the binding selected.
			if (cmb_clock_source.Items.Cast<KeyValuePair<string, string>>().Where(el => el.Key == selValue).Count() > 0)
			{
				cmb_clock_source.SelectedValue = selValue;
				return;
			}

			string defaultClock = MCUs_info_utils.get_default_clock_source(mcu, driveNumber);
			if (!string.IsNullOrEmpty(defaultClock))
				cmb_clock_source.SelectedValue = defaultClock;
		}



		/// <summary>
		/// SelectionChangeCommitted fires only on user choice, so the programmatic SelectedValue
		/// assignments in fillClockSource do not land here.
		/// </summary>
		void cmb_clock_source_SelectionChangeCommitted(object sender, EventArgs e)
		{
			if (nodeSelected == null) return;

			string selValue = cmbFrequency.SelectedItem == null ? "" : cmbFrequency.SelectedItem.ToString();
			FillFrequencies(selValue, this.mcuSelected);
		}

		void FillFrequencies(string selValue, string mcu)
		{
			// The available frequencies depend on both the chip and the clock source key.
			cmbFrequency.DataSource = MCUs_info_utils.get_Frequencies(mcu, ((KeyValuePair<string, string>)cmb_clock_source.SelectedItem).Key);

			if (cmbFrequency.Items.Cast<string>().Where(el => el == selValue).Count() > 0)
			{
				cmbFrequency.SelectedItem = selValue;
				return;
			}

			string defaultFreq = MCUs_info_utils.get_default_frequency(mcu, driveNumber);
			if (!string.IsNullOrEmpty(defaultFreq))
				cmbFrequency.SelectedItem = defaultFreq;
		}




		//---------------------------------------------
		// SELECTION

		void tv_mcus_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// a leaf is an mcu: select it directly
			if (e.Node.Nodes.Count == 0)
			{ nodeSelected = e.Node; return; }

			// A folder chosen before any chip has been selected stays selected as is.
			if (nodeSelected == null) return;


			switch (e.Action)
			{
				case TreeViewAction.ByKeyboard:
					// keyPressed comes from KeyDown. With leaves L0..L9 and L5 current: Down gives
					// L6, Next (PageDown) skips three to reach L8, Up gives L4, Prior (PageUp)
					// gives L1. At either end the current chip is kept.
					switch (keyPressed)
					{
						case Keys.Home:
							tv_mcus.SelectedNode = nodeSelected = getFirstMcu();
							break;
						case Keys.Up:
							tv_mcus.SelectedNode = nodeSelected = getPrevMcu(nodeSelected);
							break;
						case Keys.Prior:
							tv_mcus.SelectedNode = nodeSelected = getPrevMcu(nodeSelected, 3);
							break;

						case Keys.Down:
							tv_mcus.SelectedNode = nodeSelected = getAfterMcu(nodeSelected);
							break;
						case Keys.Next:
							tv_mcus.SelectedNode = nodeSelected = getAfterMcu(nodeSelected, 3);
							break;

						case Keys.End:
							tv_mcus.SelectedNode = nodeSelected = getLastMcu();
							break;

						default:
							tv_mcus.SelectedNode = nodeSelected = getAfterMcu(nodeSelected);
							break;
					}
					break;

				// Clicking a folder that holds the current chip keeps that chip. Clicking any
				// other folder jumps to its first leaf by following FirstNode down.
				case TreeViewAction.ByMouse:
					if (hasSameParent(nodeSelected, e.Node))
						tv_mcus.SelectedNode = nodeSelected;
					else
						tv_mcus.SelectedNode = nodeSelected = getFirstMcuFromFamily_subFamily(e.Node);
					break;
				case TreeViewAction.Unknown:
					if (hasSameParent(nodeSelected, e.Node))
						tv_mcus.SelectedNode = nodeSelected;
					else
						tv_mcus.SelectedNode = nodeSelected = getAfterMcu(nodeSelected);
					break;
			}

			tv_mcus.SelectedNode.EnsureVisible();
		}

		/// <summary>
		/// Walks node up by the difference in levels and compares text. For example, a level-3 chip
		/// and a level-1 family take two Parent steps. Any exception is treated as false.
		/// </summary>
		bool hasSameParent(TreeNode node, TreeNode ipoteticParent)
		{
			try
			{
				TreeNode cnode = node;
				for (int i = node.Level - ipoteticParent.Level; i > 0; i--)
					cnode = cnode.Parent;

				return cnode.Text == ipoteticParent.Text;
			}
			catch
			{ return false; }
		}

		TreeNode getFirstMcuFromFamily_subFamily(TreeNode fromNode)
		{
			// The return inside the loop makes it act as an if; the recursion descends until it
			// reaches a node with no children.
			while (fromNode != null && fromNode.Nodes.Count != 0)
				return getFirstMcuFromFamily_subFamily(fromNode.FirstNode);

			if (fromNode == null) return nodeSelected;

			return fromNode;
		}

		TreeNode getLastMcu()
		{
			TreeNode newNode = flatTree.Where(n => n.Nodes.Count == 0).LastOrDefault();
			if (newNode == null) return nodeSelected;

			return newNode;
		}


		TreeNode getFirstMcu()
		{
			TreeNode newNode = flatTree.Where(n => n.Nodes.Count == 0).FirstOrDefault();
			if (newNode == null) return nodeSelected;

			return newNode;
		}

		TreeNode getAfterMcu(TreeNode fromNode, int num = 1)
		{
			if (fromNode == null) return null;

			// Matches by Text, so the first leaf with the same name is used. If no leaf matches,
			// SkipWhile consumes everything and the current chip is kept.
			TreeNode newNode = flatTree.Where(n => n.Nodes.Count == 0).SkipWhile(el => el.Text != fromNode.Text).Skip(num).FirstOrDefault();
			if (newNode == null) return nodeSelected;

			return newNode;
		}

		TreeNode getPrevMcu(TreeNode fromNode, int num = 0)
		{
			if (fromNode == null) return null;

			// If fromNode's text is not found, TakeWhile keeps every leaf, so with num 0 the last
			// leaf is returned.
			TreeNode newNode = flatTree.Where(n => n.Nodes.Count == 0).TakeWhile(el => el.Text != fromNode.Text).Reverse().Skip(num).FirstOrDefault();
			if (newNode == null) return nodeSelected;

			return newNode;
		}


		/// <summary>
		/// Clears the colours tv_mcus_Leave painted on the node that is about to lose selection.
		/// </summary>
		void tv_mcus_BeforeSelect(object sender, TreeViewCancelEventArgs e)
		{
			if (tv_mcus.SelectedNode != null)
			{
				tv_mcus.SelectedNode.BackColor = SystemColors.Control;
				tv_mcus.SelectedNode.ForeColor = SystemColors.WindowText;
			}
		}


		// this need to sold the drawing of the selected node
		void tv_mcus_KeyDown(object sender, KeyEventArgs e)
		{
			// Recorded because TreeViewEventArgs in AfterSelect does not say which key moved the
			// selection.
			keyPressed = e.KeyCode;
		}


		// this need to sold the drawing of the selected node
		void tv_mcus_KeyUp(object sender, KeyEventArgs e)
		{
			keyPressed = Keys.None;
		}


		// this need to sold the drawing of the selected node
		void tv_mcus_Leave(object sender, EventArgs e)
		{
			// Repaints the selected chip as highlighted, since HideSelection hides it once focus
			// moves to the combos or the search box.
			if (tv_mcus.SelectedNode != null)
			{
				tv_mcus.SelectedNode.BackColor = SystemColors.Highlight;
				tv_mcus.SelectedNode.ForeColor = SystemColors.HighlightText;
			}
		}


		//---------------------------------------------
		// STATUS

		void saveTreeState()
		{
			// Starts empty each time. Keys are node texts, and Add throws ArgumentException if two
			// nodes share a text.
			stateDic = new Dictionary<string, bool>();
			saveTreeViewState(tv_mcus.Nodes);
		}
		void saveTreeViewState(TreeNodeCollection nodes)
		{
			foreach (TreeNode tn in nodes)
			{
				stateDic.Add(tn.Text, tn.IsExpanded);

				if (nodes.Count > 0)
					saveTreeViewState(tn.Nodes);
			}
		}

		void restoreTreeViewExpandedState()
		{
			// Nodes are freshly created in initTreeView, so with no saved state everything is
			// collapsed.
			if (stateDic.Count == 0)
			{ tv_mcus.CollapseAll(); return; }

			restoreTreeViewExpandedState(tv_mcus.Nodes);
		}

		void restoreTreeViewExpandedState(TreeNodeCollection nodes)
		{
			foreach (TreeNode tn in nodes)
			{
				bool expanded;
				// Only expands; nodes missing from the dictionary stay collapsed.
				if (stateDic.TryGetValue(tn.Text, out expanded) && expanded)
					tn.Expand();

				if (nodes.Count > 0)
					restoreTreeViewExpandedState(tn.Nodes);
			}
		}



		//---------------------------------------------
		// INPUTS VALIRATIONS

		// supply voltage validation
		void supplyVoltage_Validating(object sender, CancelEventArgs e)
		{
			// Reads Text, not Value, because Text still holds what the user typed and has not yet
			// been clamped into range.
			string strVoltage = supplyVoltage.Text;
			string error = "";
			errorProvider1.Clear();

			try
			{
				decimal val = Convert.ToDecimal(strVoltage);
				if(val > supplyVoltage.Maximum) error = "Value greater then maximum ("+ supplyVoltage.Maximum.ToString()+")";
				if (val < supplyVoltage.Minimum) error = "Value lower then minimum (" + supplyVoltage.Minimum.ToString() + ")";
			}
			catch (Exception ex)
			{
				MainForm.ExcInfo(ex);
				error = "Not valid format";
			}
			

			if (error != "")
			{
				// Cancelling keeps focus in the control until the value is corrected, and OK stays
				// disabled meanwhile.
				e.Cancel = true;

				// show the error
				errorProvider1.SetError((Control)sender, error);

				// disable ok button
				btnOK.Enabled = false;
			}
			else
			{
				// enable ok button
				btnOK.Enabled = true;
			}


		}

		/// <summary>
		/// Throws NullReferenceException while no chip has been selected.
		/// </summary>
		public string mcuSelected
		{ get { return nodeSelected.Text; } }

		private void tv_mcus_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
		{
			// Index 1 is the closed folder image and index 2 the open folder image in
			// treeView_imageList.
			e.Node.SelectedImageIndex = e.Node.ImageIndex = 1;
		}

		private void tv_mcus_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			e.Node.SelectedImageIndex = e.Node.ImageIndex = 2;
		}

		private void txt_search_TextChanged(object sender, EventArgs e)
		{
			selectNode(this.txt_search.Text, true);
			// Focus stays in the search box, so the highlight is painted by hand.
			tv_mcus_Leave(null, null);
		}

		private void txt_search_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				txt_search_TextChanged(sender, null);
		}

		private List<TreeNode> flatTree = new List<TreeNode>();

		IEnumerable<TreeNode> FlattenTree(TreeView tv)
		{
			return FlattenTree(tv.Nodes);
		}

		/// <summary>
		/// Lists a collection before any descendants. For example, root children [A, B] yield A, B,
		/// then A's subtree, then B's subtree.
		/// </summary>
		IEnumerable<TreeNode> FlattenTree(TreeNodeCollection coll)
		{
			return coll.Cast<TreeNode>()
					.Concat(coll.Cast<TreeNode>()
						.SelectMany(x => FlattenTree(x.Nodes)));
		}
	}
}
