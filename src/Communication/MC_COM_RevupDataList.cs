using System;
using System.Collections.Generic;
using System.Linq;

namespace LORBEREX.Communication
{
	/// <summary>
	/// The Reference Register Queued Commands List Register
	/// </summary>
	public class MC_COM_RevupDataList
	{
		public delegate void MC_COM_Changed(MC_COM_RevupDataList sender,
											int index, RegEvent ev, MC_COM_RevupData.What what);
		public MC_COM_Changed Changed;

		public int Count
		{
			get { return mItems.Count; }
		}

		private List<MC_COM_RevupData> mItems = new List<MC_COM_RevupData>();

		public List<MC_COM_RevupData> Items
		{
			get { return mItems; }
		}

		/// <summary>
		/// The parent manager object.
		/// </summary>
		private MC_COM_Manager mManager;

		public MC_COM_Manager Manager
		{
			get { return mManager; }
			set
			{
				// Setting the manager also sets it on every existing item. Items created later get
				// it from Create.
				mManager = value;

				foreach (MC_COM_RevupData reg in mItems)
					reg.Manager = mManager;
			}
		}

		private bool mModified;
		private bool mVisible = true;
		private bool mEnable = true;

		/// <summary>
		/// True if modified value(s) has not been written yet
		/// </summary>
		public bool Modified
		{
			get { return mModified; }
			set
			{
				// Only clearing the flag reaches the items. Setting it true leaves their flags
				// unchanged.
				mModified = value;
				if (mModified == false)
				{
					foreach (MC_COM_RevupData reg in mItems)
						reg.Modified = false;
				}
			}
		}

		/// <summary>
		/// False to bypass this queued command
		/// </summary>
		public bool Enable
		{
			get { return mEnable; }
			set
			{
				mEnable = value;
				// Each item raises its own Changed, which Item_Changed forwards with the item
				// index. The list then raises once more with index -2.
				foreach (MC_COM_RevupData reg in mItems)
					reg.Enable = mEnable;

				Check();

				if (Changed != null)
					Changed(this, -2, RegEvent.Enable, MC_COM_RevupData.What.DontCare);
			}
		}

		/// <summary>
		/// True to make this queued command visible if enabled
		/// </summary>
		public bool Visible
		{
			get { return mVisible; }
			set
			{
				mVisible = value;
				Check();

				foreach (MC_COM_RevupData reg in mItems)
					reg.Visible = mVisible;

				if (Changed != null)
					Changed(this, -2, RegEvent.Visible, MC_COM_RevupData.What.DontCare);
			}
		}

		/// <summary>
		/// This bound is exclusive: Create accepts 1 to 9 stages.
		/// </summary>
		public const int MAX = 10;

		/// <summary>
		/// Constructor
		/// </summary>
		public MC_COM_RevupDataList()
		{
		}

		/// <summary>
		/// Check and correct (if required) internal value(s)
		/// <returns>True if valid, false if corrected</returns>
		/// </summary>
		public virtual bool Check()
		{
			bool checkOk = true;

			foreach (MC_COM_RevupData reg in mItems)
				checkOk &= reg.Check();

			return (checkOk);
		}

		/// <summary>
		/// Propagate MC_COM_Changed event
		/// </summary>
		private void Item_Changed(MC_COM_RevupData sender, RegEvent ev, MC_COM_RevupData.What what)
		{
			if (Changed != null)
			{
				// An item no longer in the list gives -1 and its event is dropped.
				int index = mItems.IndexOf(sender);
				if (index >= 0)
					Changed(this, index, ev, what);
			}
		}

		/// <summary>
		/// Returns connection status
		/// </summary>
		public bool Connected
		{
			get { return (Manager != null) && (Manager.Communication != null) && Manager.Communication.Connected; }
		}

		/// <summary>
		/// Returns acquisition status
		/// </summary>
		public bool AcquisitionEnabled
		{
			get { return (Manager != null) && (Manager.Communication != null) && (Manager.Communication.Connected) && (Manager.Communication.AcquisitionEnabled); }
		}

		/// <summary>
		/// Create the queued command data items from the device.
		/// </summary>
		public bool Create(int num = -1)
		{
			bool createOk = false;
			int stages = 0;
			int stageNo = 0;

			try
			{
				// Cleanup
				if (mItems.Count > 0)
				{
					// Handlers are detached before Clear so discarded items no longer raise list
					// events.
					foreach (MC_COM_RevupData reg in mItems)
					{
						reg.Changed -= Item_Changed;
					}
				}

				mItems.Clear();

				if (Connected)
				{
					stages = num;

					// -1 means the count is read from the device register. If that read fails,
					// stages stays -1 and no items are created.
					if (stages == -1)
					{
						MC_COM_Register reg = Manager.Registers["Revup stage numbers"];

						if (reg != null)
						{
							UInt16 err = reg.Read();
							if (MC_COM_Error.MajorCheck(err, 0))
								stages = reg.ToInt32();
						}
					}

					if (stages > 0 && stages < MAX)
					{
						MC_COM_RevupData item = null;

						createOk = true;

						// Each item's stage number equals its index in the list.
						for (stageNo = 0; stageNo < stages; stageNo++)
						{
							item = new MC_COM_RevupData(stageNo);
							item.Manager = Manager;
							item.Changed += new MC_COM_RevupData.MC_COM_Changed(Item_Changed);

							mItems.Add(item);
						}
					}
				}
			}
			catch (Exception ex)
			{
				LORBEREX.IDE.MainForm.ExcInfo(ex);
				MC_COM_Tools.MyDebug(ex);

				createOk = false;
			}

			return (createOk);
		}

		/// <summary>
		/// Read the queued command data for all revupdatas from the device.
		/// <returns>True if ok, false if error(s)</returns>
		/// </summary>
		public bool Read()
		{
			bool readOk = false;

			try
			{
				if (Connected)
				{
					readOk = true;

					// Every stage is read even after a failure; the result is false if any stage
					// failed.
					foreach (MC_COM_RevupData reg in mItems)
						if (!MC_COM_Error.MajorCheck(reg.Read(), 0))
							readOk = false;
				}
				else
					throw new System.EntryPointNotFoundException("Not connected");
			}
			catch (Exception ex)
			{
				// Read failures go only to debug output. Write failures also go to
				// MainForm.ExcInfo.
				MC_COM_Tools.MyDebug(ex);
				readOk = false;
			}

			return readOk;
		}

		/// <summary>
		/// Write queued command data for all stages to the device.
		/// </summary>
		public bool Write()
		{
			bool writeOk = false;

			try
			{
				if (Connected)
				{
					writeOk = true;

					// As with Read, all stages are written and any failure makes the result false.
					foreach (MC_COM_RevupData reg in mItems)
						if (!MC_COM_Error.MajorCheck(reg.Write(), 0))
							writeOk = false;
				}
				else
					throw new System.EntryPointNotFoundException("Not connected");
			}
			catch (Exception ex)
			{
				LORBEREX.IDE.MainForm.ExcInfo(ex);
				MC_COM_Tools.MyDebug(ex);

				writeOk = false;
			}

			return (writeOk);
		}
	}
}
