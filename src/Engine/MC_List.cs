using LORBEREX.IDE;
using LORBEREX.IDE.LoadSave;
using LORBEREX.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace LORBEREX.Engine
{
	/**
	 *	\brief	This is the final class to create a list of int or string data.
	 *
	 *	\see			MC_Var
	 *
	 */
	public class MC_List : MC_Var
	{
		#region VARIABLES

		private List<My_Items> mItems;
		private bool mSmartReadOnly;

		/// <summary>
		/// -1 means "no selection". The Value setter accepts -1 silently and leaves the state
		/// unchanged.
		/// </summary>
		private int mValue = -1;
		private int mValuePrevious = -1;
		private int mDefault = -1;

		public override string Type
		{
			get { return "MC_List"; }
		}

		/**
		 *	\brief	Read only when the base is read only or mSmartReadOnly is set
		 *
		 *	\see	MC_Var.ReadOnly
		 */
		public override bool ReadOnly
		{
			// The getter also reports read-only when mSmartReadOnly is set, but the setter only
			// writes the base flag. Assigning false therefore does not clear the smart flag.
			get { return base.ReadOnly || mSmartReadOnly; }
			set
			{
				base.ReadOnly = value;
			}
		}
		#endregion

		#region LOADING_ELEMENTS 

		/**
		 *	\brief	It takes mValue if it is int, else it throws an exception
		 *	\see	MC_Var.Direct
		 *	\see	Value
		 *	\see	MC_Var.DirectList
		 */
		public override object DirectValue
		{
			get { return SelectedTag; }
			set
			{
				// Only a boxed int is accepted. Other numeric types such as long or short throw,
				// even when their value would fit.
				if (value is int)
					SelectedTag = Convert.ToInt32(value);
				else
					throw new Exception("Type is not correct, require a " + mValue.GetType().ToString());
			}
		}
		/**
		 *	\brief	Tranforms the items to String
		 *
		 *	\details	It passes the elements 
		 *
		 *	\see	mItems
		 *	\see	MC_Var.DirectList
		 *	\see	Items
		 */
		public string[] ItemsArrayStr
		{
			get
			{
				// The array follows item order, so index i here matches the index used by Value.
				string[] liste = new string[ this.mItems.Count ];
				for( int i = 0; i < this.mItems.Count; i++ )
				{
					liste[ i ] = this.mItems[ i ].Text;
				}
				return liste;
			}
		}


		/**
		 *	\brief	Convert the items in array.
		 *	\see	mItems
		 *	\see	MC_Var.DirectList
		 *	\see	Items
		 *	\see	ToArray
		 */
		public My_Items[] ItemsArray
		{
			get { return mItems.ToArray(); }
		}
		/**
		 *	\brief	Definie the value
		 *
		 *	\param	mValue		New value
		 *
		 *	\see	Value
		 *	\see	mValuePrevious
		 *	\see	mItems
		 */
		public int Value { 
            get {
                return this.mValue;
            }
			set
			{
				// Only a real index is stored. Otherwise -1 is ignored and any other out-of-range
				// value throws.
				if (value >= 0 && value < mItems.Count)
				{
					// The old index is saved before _Check, which may clamp the new one. The
					// change event only fires if the index actually moved.
					mValuePrevious = mValue;
					mValue = value;

					// With false, _Check corrects the fields without raising its own event. The
					// event below is the only one sent.
					_Check(false);

					if (ValueParams_Changed != null && mValuePrevious != mValue)
						ValueParams_Changed(this, MC_Var.eChangedWhat.DataValue);
				}
				else
				{
					// -1 is a silent no-op, so callers can pass a failed LookUp result without
					// catching.
					if (value != -1)
						throw new Exception("MC_List.Value - Not valid index");
				}
			}
		}
		/**
		 *	\brief	Take mValuePrevious and use Clear if it is ok
		 *
		 *	\param	mValuePrevious		Previous value
		 *
		 *	\see	Value
		 *	\see	Default
		 */
		public int ValuePrevious
		{
			get { return mValuePrevious; }
			set
			{
				// Same rules as Value. This event fires even when the stored index does not
				// change.
				if (value >= 0 && value < mItems.Count)
				{
					mValuePrevious = value;

					_Check(false);

					if (ValueParams_Changed != null)
						ValueParams_Changed(this, MC_Var.eChangedWhat.DataPrevious);
				}
				else
				{
					if (value != -1)
						throw new Exception("MC_List.ValuePrevious - Not valid index");
				}
			}
		}
		/**
		 *	\brief	Definie the default value
		 *
		 *	\param	mDefault		New value
		 *
		 *	\see	Default
		 *	\see	Value
		 *	\see	mValuePrevious
		 */
		public int Default
		{
			get { return mDefault; }
			set
			{
				// The value is not range-checked here. _Check pulls an out-of-range default back
				// to 0 when the list has items, e.g. Default = 7 on 3 items gives 0.
				mDefault = value;

				_Check(false);

				if (ValueParams_Changed != null)
					ValueParams_Changed(this, MC_Var.eChangedWhat.DataDefault);
			}
		}

		/// <summary>
		/// Because the list is most of the time an int and must exactly reflect the index,
		/// simply call Value without any test.
		/// </summary>
		public int Selected
		{
			get { return Value; }
			set { Value = value; }
		}

		/**
		 *	\brief	Index of mdefault
		 *
		 *	\see	DefaultTag
		 *	\see	DefaultText
		 */
		public int DefaultTag
		{
			get
			{
				int tag = -1;
				try
				{
					// Returns -1 when there is no valid default rather than throwing.
					if ((mItems.Count > 0) && (mDefault >= 0) && (mDefault < mItems.Count))
						tag = mItems[mDefault].Tag;
				}
				catch (Exception ex)
				{
					MainForm.ExcInfo(ex);
				}
				return tag;
			}
		}
		/**
		 *	\brief	Return the text by mDefault
		 *
		 *	\see	DefaultTag
		 *	\see	SelectedText
		 */
		public string DefaultText
		{
			get
			{
				string text = "";
				try
				{
					if ((mItems.Count > 0) && (mDefault >= 0) && (mDefault < mItems.Count))
						text = mItems[mDefault].Text;
				}
				catch (Exception ex)
				{
					MainForm.ExcInfo(ex);
				}

				return text;
			}
		}

		/**
		 *	\brief	SelectedTag returns the current value
		 *
		 *	\param	mValue		Returns the current value and selects the index of the list
		 *
		 *	\see	SelectedTag
		 *	\see	mValue
		 */
		public int SelectedTag
		{
			get
			{
				int tag = -1;
				try
				{
					// Returns -1 for an empty list or an out-of-range index, so -1 must not be
					// used as a real tag.
					if ((mItems.Count > 0) && (mValue >= 0) && (mValue < mItems.Count))
						tag = mItems[mValue].Tag;
				}
				catch (Exception ex)
				{
					MainForm.ExcInfo(ex);
				}

				return tag;
			}
			set
			{
				int index = -1;
				// Negative tags are ignored, which is why -1 can mean "keep the selection" for
				// callers.
				if (value >= 0)
				{
					// If the tag is not found, the current index is kept. An index past the end
					// falls back to 0.
					if (mItems.Count > 0)
						index = mValue;
					if (index >= mItems.Count)
						index = 0;

					for (int i = 0; i < mItems.Count; i++)
					{
						if (mItems[i].Tag == value)
						{
							index = i;
							break;
						}
					}

					// Assigning only on a change avoids a ValueParams_Changed event when the tag
					// is already selected.
					if (index != mValue)
						Value = index;
				}
			}
		}
		/**
		 *	\brief	Tranfert SelectedTag with mValuePrevious
		 *
		 *	\see	SelectedTag
		 *	\see	Value
		 *	\see	mValuePrevious
		 */
		public int SelectedTagPrevious
		{
			get
			{
				int val = -1;
				try
				{
					if ((mItems.Count > 0) && (mValuePrevious >= 0) && (mValuePrevious < mItems.Count))
						val = mItems[mValuePrevious].Tag;
				}
				catch (Exception ex)
				{
					MainForm.ExcInfo(ex);
				}

				return val;
			}
		}
		/**
		 *	\brief	Returns the selected item text
		 *
		 *	\details	Returns the current selected text
		 *
		 *	\param	mValue		Sets the current selected text and selects the index of the list
		 *
		 *	\see	SelectedText
		 *	\see	Value
		 *	\see	mDefault
		 */
		public string SelectedText
		{
			get
			{
				string _txt = "";
				int _selected_index = this.mValue;

				try
				{
					// An out-of-range index becomes -1, then Math.Max makes it 0. The first item's
					// text is shown instead of nothing, and an empty list gives "".
					if (_selected_index >= mItems.Count) _selected_index = -1;

					if (mItems.Count > 0)
					{
						_selected_index = Math.Max(0, _selected_index);
						_txt = mItems[_selected_index].Text;
					}
				}
				catch (Exception ex)
				{
					MainForm.ExcInfo(ex);
				}

				return _txt;
			}
			set
			{
				int index = -1;

				// Unlike SelectedTag there is no guard on the argument. An unmatched text keeps
				// the current index, or 0 if that index is past the end.
				if (mItems.Count > 0)
					index = mValue;

				if (index >= mItems.Count)
					index = 0;

				for (int i = 0; i < mItems.Count; i++)
				{
					if (mItems[i].Text == value)
					{
						index = i;
						break;
					}
				}

				if (index != mValue)
					Value = index;
			}
		}

        /// <summary>
        /// Returns a Struct Item that is the item pointed by the Value
        /// </summary>
        /// <value></value>
		public My_Items SelectedItem {
            get
            {
                // A fresh (-1, "") item is returned when nothing is selected, never null.
                My_Items sel_item = new My_Items(-1, "");
                
                try
                {
                    if ((mItems.Count > 0) && (mValue >= 0) && (mValue < mItems.Count))
					    sel_item= mItems[mValue];
                }
                catch (Exception ex)
                {
                    MainForm.ExcInfo(ex);
                }

                return sel_item;
            }
            set
            {
                // My_Items does not override Equals, so IndexOf matches by reference. Only an
                // instance taken from this list is found. Anything else gives -1, which Value
                // ignores.
                Value = mItems.IndexOf(value);
            }
        }

		/**
		 *	\brief	Done when listing the items
		 *
		 *	\see	mItems
		 */
		public My_Items[] Items
		{
			// A new array on each call, so editing it does not change the list. The elements are
			// the same My_Items objects, though.
			get { return mItems.ToArray(); }
		}
		/**
		 *	\brief	Specifies the elements of the given options
		 *
		 *	\see	mItems
		 */
		public int[] Tags
		{
			get
			{
				List<int> liste = new List<int>();
				
                foreach (My_Items item in mItems) {
					liste.Add(item.Tag);
                }

				return liste.ToArray();
			}
		}
		/**
		 *	\brief	Do the same as Tags by transforming this in text
		 *
		 *	\see	mItems
		 */
		public string[] Texts
		{
			get
			{
				List<string> liste = new List<string>();

				foreach (My_Items item in mItems)
                {
					liste.Add(item.Text);
                }

				return liste.ToArray();
			}
		}
		#endregion	//	LOADING_ELEMENTS

		#region LOADING_ITEMS

		/**
		 *	\brief	Empty list
		 *
		 *	\details	Sets the list to empty
		 */
		public MC_List()
			: base("", "", "", "", false)
		{
			this.mItems = new List<My_Items>();
		}
        /**
         *	\brief	List met simultaneous en tableau de tag et de texts et indexes definition
         *
         *	\param	name			Name of the list
         *	\param	unit			Used by getUnit
         *	\param	enable			Enable/Disable validity
         *	\param	tag_array		Tag array to be insert
         *	\param	text_array		Text array to be insert
         *	\param	index_def		Define the value
         *	\param	tag_def			Define the Tag value
         *
         *	\details	Sets the list to empty content
         *
         *	\see	Initialize
         */
        public MC_List(string name, string unit, bool enable, int[] tag_array, string[] text_array, int index_def, int tag_def)
            : this(name, "", "", unit, enable, tag_array, text_array, index_def, tag_def)
        {
        }
        /**
         *	\brief	As above, the preset value given by index only (first item when omitted)
         */
        public MC_List(string name, string unit, bool enable, int[] tag_array, string[] text_array, int index_def = 0)
            : this(name, "", "", unit, enable, tag_array, text_array, index_def, -1)
        {
        }
        public MC_List(string name, string title, string text, string unit, bool enable, int[] tag_array, string[] text_array, int index_def = 0)
            : this(name, title, text, unit, enable, tag_array, text_array, index_def, -1)
        {
        }
        /**
         *	\brief	List met simultaneous en tableau de tag et de texts et indexes definition
         *
         *	\param	id				Needed by MC_Base
         *	\param	name			Name of the list
         *	\param	title			Used by getTitle
         *	\param	text			Used by getText
         *	\param	unit			Used by getUnit
         *	\param	enable			Enable/Disable validity
         *	\param	tag_array		Tag array to be insert
         *	\param	text_array		Text array to be insert
         *	\param	index_def		Define the value
         *	\param	tag_def			Define the Tag value
         *
         *	\details	Sets the list to empty content
         *
         *	\see	Initialize
         */
        public MC_List(int id, string name, string title, string text, string unit, bool enable, int[] tag_array, string[] text_array, int index_def, int tag_def)
            : this(name, title, text, unit, enable, tag_array, text_array, index_def, tag_def)
        {
        }
        /**
         *	\brief	List met simultaneous en tableau de tag et de texts et indexes definition
         *
         *	\param	name			Name of the list
         *	\param	title			Used by getTitle
         *	\param	text			Used by getText
         *	\param	unit			Used by getUnit
         *	\param	enable			Enable/Disable validity
         *	\param	tag_array		Tag array to be insert
         *	\param	text_array		Text array to be insert
         *	\param	index_def		Define the value
         *	\param	tag_def			Define the Tag value
         *
         *	\details	Sets the list to empty content
         *
         *	\see	Initialize
         */
        public MC_List(string name, string title, string text, string unit, bool enable, int[] tag_array, string[] text_array, int index_def, int tag_def)
            : this(name, title, text, unit, enable)
        {
            _Initialize(tag_array, text_array, index_def, tag_def);
        }
		/**
		 *	\brief	List met simultaneous en tableau de tag et de texts et indexes definition
		 *
		 *	\param	name			Name of the list
		 *	\param	unit			Used by getUnit
		 *	\param	enable			Enable/Disable validity
		 *
		 *	\details	Sets the list to empty content
		 */
		public MC_List(string name, string unit, bool enable)
			: this(name, "", "", unit, enable)
		{
		}
	/**
	 *	\brief	List met simultaneous en tableau de tag et de texts et indexes definition
     *  \param  only   name can be defined
	 *
	 *	\param	name			Name of the list
	 *	\param	title			Used by getTitle
	 *	\param	text			Used by getText
	 *	\param	unit			Used by getUnit
	 *	\param	enable			Enable/Disable validity
	 *
	 *	\details	Sets the list to empty content
	 */
	public MC_List(string name = "", string title="", string text="", string unit="", bool enable = true)
			: base(name, title, text, unit, enable)
		{
			this.mItems = new List<My_Items>();

			mDefault = -1;
			mValue = -1;
			mValuePrevious = -1;
		}

        /// <summary>
        /// Copy ony if the content is different
        /// </summary>
        /// <param name="mc_list"></param>
        /// <returns></returns>
        public bool CopyIfNeed(MC_List mc_list)
        {
            if (mc_list == null)
                return false;

            // Copies the default index and the selected index, not the tags. The target keeps its
            // selection by position, not by tag.
            return InitializeIfNeed( mc_list.Tags, mc_list.Texts, mc_list.Default, -1, mc_list.Value, -1);
        }

        /// <summary>
        /// Initialize the list to a new Tags/Texts ONLY if the content changed and return true
        /// This is put in place not to have to change the selection tag to the first list item.
        /// Use SelectTag to designate the new or prev value.
        /// </summary>
        /// <param name="tag_array"></param>
        /// <param name="text_array"></param>
        /// <param name="default_index">If different from -1, it the the default that will be used instead of Default</param>
        /// <param name="default_tag">If different from -1, it is the default that will be used instead of Default</param>
        /// <param name="persisent">If false, the selection will be changed to the first item, if true, it will remains unchanged (if possible)</param>
        /// <returns></returns>
        public bool InitializeIfNeedEx(int[] tag_array, string[] text_array, int default_index = 0, int default_tag = -1, bool persisent = false)
        {
            // The selection index is passed as -1, so only the tag path can move the selection.
            // With persisent false no selection is restored, and the result is whatever Initialize
            // set (the default item) or the untouched current one.
            return InitializeIfNeed(tag_array, text_array, default_index, default_tag, -1, persisent ? SelectedTag : -1);
        }

        /// <summary>
        /// Initialize the list to a new Tags/Texts ONLY if the content changed and return true
        /// This is put in place not to have to change the selection tag to the first list item.
        /// 
        /// 
        /// </summary>
        /// <param name="tag_array"></param>
        /// <param name="text_array"></param>
        /// <param name="default_index">If different from -1, it the the default that will be used instead of Default</param>
        /// <param name="default_tag">If different from -1, it is the default that will be used instead of Default</param>
        /// <returns></returns>
        public bool InitializeIfNeedPersistent(int[] tag_array, string[] text_array, int default_index = 0, int default_tag = -1)
        {
            // Re-applies the current tag after reinitialising, so the same entry stays selected if
            // its tag still exists.
            return InitializeIfNeed(tag_array, text_array, default_index, default_tag, -1, SelectedTag);
        }

        /// <summary>
        /// Initialize the list to a new Tags/Texts ONLY if the content changed and return true
        /// This is put in place not to have to change the selection tag to the first list item.
        /// 
        /// 
        /// </summary>
        /// <param name="tag_array"></param>
        /// <param name="text_array"></param>
        /// <param name="selected_index">If different from -1, it is the new selection, else it remains the same</param>
        /// <param name="selected_tag">If different from -1, it is the new selection, else it remains the same</param>
        /// <returns></returns>
        public bool InitializeIfNeed(int[] tag_array, string[] text_array, int default_index = 0, int default_tag = -1, int selected_index = 0, int selected_tag = -1) 
        {
            // Unlike _Initialize, this path cannot build tags from texts. A tag array is required.
            if (tag_array == null || tag_array.Length == 0)
                throw new Exception("The tag array must be specified");

            bool need_init = false;
            try
            {
                // Any default change or a different item count forces a full rebuild. Items are
                // compared in order only when the counts match.
                need_init = (
                    (default_index != -1 && default_index != Default)
                    || (default_tag != -1 && default_tag != DefaultTag)
                    || (tag_array.Length != mItems.Count));

                if (!need_init)
                {
                    for (int i = 0; i < mItems.Count; i++)
                    {
                        // A text_array shorter than tag_array throws here. The catch below then
                        // treats the content as unchanged.
                        if (mItems[i].Tag != tag_array[i] || mItems[i].Text != text_array[i])
                        {
                            need_init = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.ExcInfo(ex);
                need_init = false;
            }

            if (need_init)
                Initialize(tag_array, text_array, default_index, default_tag);

            // selected_index wins over selected_tag. Because its default is 0, callers must pass
            // -1 to keep or select by tag.
            if (selected_index != -1)
            {
                if (Value != selected_index)
                    need_init = true;

                Value = selected_index;
            }
            else if (selected_tag != -1)
            {
                if (SelectedTag != selected_tag)
                    need_init = true;

                SelectedTag = selected_tag;
            }

            // True when either the items or the selection changed.
            return need_init;
        }


        /**
		 *	\brief	Complete information in tag_array and text_array
		 *
		 *	\param	read_only			Set read only ?
		 *	\param	tag_array			Values of the array list
		 *	\param	text_array			Text of the array list
		 *	\param	index_def			Index selected number for the preset value of the list
		 *	\param	tag_def				Tag selected number for the preset value of the list
		 *
		 *	\return	If the parented group is MC_Group:
		 *		Parented by childs IsDirty into parent
		 *	\exception	The if and the try catch can return an exception if the tag array is null or if all indexes has been changed
		 *
		 *	\see	TextsToInt32
		 *	\see	Group
		 *	\see	Initialize
		 */
		public bool Initialize(bool read_only, int[] tag_array, string[] text_array = null, int index_def = 0, int tag_def = -1)
		{
			// Read-only is applied after the rebuild, so the rebuild events are raised before the
			// flag changes.
			bool modif = Initialize(tag_array, text_array, index_def, tag_def);

			ReadOnly = read_only;

			return modif;
		}
		/**
		 *	\brief	Complete information in tag_array and text_array
		 *
		 *	\param	tag_array			Values of the array list
		 *	\param	text_array			Text of the array list
		 *	\param	index_def			Index selected number for the preset value of the list
		 *	\param	tag_def				Tag selected number for the preset value of the list
		 *
		 *	\return	If the parented group is MC_Group:
		 *		Parented by childs IsDirty into parent
		 *	\exception	The if and the try catch can return an exception if the tag array is null or if all indexes has been changed
		 *
		 *	\see	TextsToInt32
		 *	\see	Group
		 */
		public bool Initialize(int[] tag_array, string[] text_array = null, int index_def = 0, int tag_def = -1)
		{
			bool modif = _Initialize(tag_array, text_array, index_def, tag_def);

			// Both events are raised even when _Initialize returned false and nothing was rebuilt.
			if (this.SpecificParams_Changed != null)
				this.SpecificParams_Changed(this, MC_Var.eChangedWhat.SpecListChanged);

			if (this.ValueParams_Changed != null)
				this.ValueParams_Changed(this, MC_Var.eChangedWhat.DataValue);

			return modif;
		}
		/**
		 *	\brief	Complete information in tag_array and text_array
		 *
		 *	\param	tag_array			Values of the array list
		 *	\param	text_array			Text of the array list
		 *	\param	idx_def				Index selected number for the preset value of the list
		 *	\param	tag_def				Tag selected number for the preset value of the list
		 *
		 *	\return	If the parented group is MC_Group:
		 *		Parented by childs IsDirty into parent
		 *	\exception	
		 *	Tag array is not null
		 *	If tag array and text array length are different it throw exception (This is a limitation of the MC_List)
		 *
		 *	\see	TextsToInt32
		 *	\see	Group
		 */
		public bool _Initialize(int[] tag_array, string[] txt_array, int idx_def, int tag_def)
		{
			bool modif = false;
			int i = 0, n = 0;
			string[] texts = txt_array;
			int[] tags     = tag_array;

			// Null and zero-length arrays are treated alike, so either side can be built from the
			// other.
			bool _texts_is_null = (texts == null || texts.Length == 0);
			bool _tags_is_null = (tags == null || tags.Length == 0);

			//	Generate the tag array from the text array
			if (_tags_is_null && !_texts_is_null)
			{
				n = texts.Length;
				tags = new int[n];
				for (i = 0; i < n; i++)
				{
					// Tags become the positions, e.g. texts {"Off","On"} give tags {0,1}.
					tags[i] = i;
				}
			}
			//	Generate the text array from the tag array
			else if (!_tags_is_null && _texts_is_null)
			{
				n = tags.Length;
				// Texts become the tags written as strings.
				texts = MC_Base_Tools.ArrayToString(tags);
			}

			//	If the lengths of the two tables are different throw an exception
			n = (texts.Length == tags.Length) ? texts.Length : 0;

			// Mismatched lengths give n = 0. The method then returns false and leaves the current
			// items untouched.
			if (n > 0)
			{
				try
				{
					// Clearing first resets mDefault and mValue to -1. This lets _Add make the
					// first item the default unless a later one is flagged.
					_Clear();

					bool _is_def = false;

					//	Set the default index or the tag ?
					bool use_idx_def = (idx_def != -1) ? true : false;

					//	Set and check if the index or the use of default / tag is not equal to -1
					bool use_tag_def = (tag_def != -1) ? true : false;

					for (i = 0; i < n; i++)
					{
						//	Which of the two options is used by the boolean, default mode
						_is_def = (use_idx_def) ? (i == idx_def) : ((use_tag_def) ? (tags[i] == tag_def) : ((i == 0)));

						//Finally insert the tag and the values
						_Add(tags[i], texts[i], _is_def);
					}

					// Previous is aligned with the new value, so a rebuild does not report a stale
					// previous selection.
					this.mValuePrevious = mValue;

					modif = true;
				}
				catch (Exception ex)
				{
					MainForm.ExcInfo(ex);
				}
			}

			return modif;
		}
		/**
		 *	\brief	Returns the tag of the given item
		 *
		 *	\param	index		Index of the item you want to see the tag
		 *
		 *	\return	mItems[index].Tag to return the tag of the index given
		 *	\exception	Return -1 with the try catch
		 *
		 *	\see	mItems
		 */
		public int ItemTag(int index)
		{
			int ret_val = -1;
			try
			{
				// A bad index is reported through MainForm.ExcInfo and returns -1 instead of
				// throwing.
				ret_val = mItems[index].Tag;
			}
			catch (Exception ex)
			{
				MainForm.ExcInfo(ex);
			}

			return ret_val;
		}
		/**
		 *	\brief	Returns the text of the given item
		 *
		 *	\param	index		Index of the selected item for the text
		 *
		 *	\return	mItems[index].Text to return the text of the index given
		 *	\exception	
		 *	Return empty string if he found an error
		 *
		 *	\see	mItems
		 */
		public string ItemText(int index)
		{
			string val = "";
			try
			{
				val = mItems[index].Text;
			}
			catch (Exception ex)
			{
				MainForm.ExcInfo(ex);
			}

			return val;
		}
		/**
		 *	\brief	Looks a selected tag
		 *
		 *	\param	tag		Tag to be analyzed
		 *
		 *	\return Returns the possible index if the tag has been found
		 *	\exception	
		 *	Return -1 with the try catch
		 *
		 *	\see	mItems
		 */
		public int LookUp(int tag)
		{
			int index = -1;
			try
			{
				// Stops at the first match, so with duplicate tags the lowest index is returned.
				for (int i = 0; i < mItems.Count && index == -1; i++)
				{
					if (mItems[i].Tag == tag)
						index = i;
				}
			}
			catch (Exception ex)
			{
				MainForm.ExcInfo(ex);
				index = -1;
			}

			return index;
		}
		/**
		 *	\brief	Looks for the text
		 *
		 *	\param	text		Text to look up
		 *
		 *	\return	Returns the possible index if the text has been found
		 *	\exception	
		 *	Return -1 with the try catch
		 *
		 *	\see	mItems
		 */
		public int LookUp(string text)
		{
			int index = -1;
			try
			{
				// Exact, case-sensitive comparison. With duplicate texts the first one is
				// returned.
				for (int i = 0; i < mItems.Count && index == -1; i++)
				{
					if (mItems[i].Text == text)
						index = i;
				}
			}
			catch (Exception ex)
			{
				MainForm.ExcInfo(ex);
				index = -1;
			}

			return index;
		}
		/**
		 *	\brief	Returns the number of item in list
		 *
		 *	\see	mItems
		 *	\see	Clear
		 */
		public int Count()
		{
			try
			{
				return mItems.Count;
			}
			catch (Exception ex)
			{
				MainForm.ExcInfo(ex);
				return 0;
			}
		}
		/**
		 *	\brief	Clear all and create the list in _Clear
		 *
		 *	\see	SpecificParams_Changed
		 *	\see	_Clear
		 */
		public void Clear()
		{
			_Clear();

			if (this.SpecificParams_Changed != null)
				this.SpecificParams_Changed(this, MC_Var.eChangedWhat.SpecListChanged);
		}
		/**
		 *	\brief	clear the items and fulfill some list variables
		 *
		 *	\see	mItems
		 *	\see	Clear
		 */
		private void _Clear()
		{
			// Resets the selection fields directly, so no ValueParams_Changed event is raised.
			this.mItems.Clear();

			this.mDefault = -1;
			this.mValue = -1;
			this.mValuePrevious = -1;
		}
		/**
		 *	\brief	Add an tag and default in the _add function
		 *
		 *	\param	tag		Insert a tag in the sub-list
		 *	\param	text	Insert a text line in the sub list
		 *	\param	def		Is it the default value ?
		 *
		 *	\see	_Add
		 */
		public void Add(int tag, string text)
		{
			Add(tag, text, false);
		}
		public void Add(int tag, string text, bool def)
		{
			_Add(tag, text, def);

			if (this.SpecificParams_Changed != null)
				this.SpecificParams_Changed(this, MC_Var.eChangedWhat.SpecListChanged);
		}
		/**
		 *	\brief	Set the default tag and text value (extras for individual underings)
		 *
		 *	\param	tag		Insert a tag in the list
		 *	\param	text	Insert a text line
		 *	\param	def		Is it the default value ?
		 *
		 *	\see	mItems
		 *	\see	mDefault
		 *	\see	mValue
		 */
		private void _Add(int tag, string text, bool def)
		{
			this.mItems.Add(new My_Items(tag, text));

			// The first item added becomes the default. A flagged item replaces it, e.g. flags on
			// item 2 give default 2.
			if (def || mDefault == -1)
				mDefault = mItems.Count - 1;

			// The selection follows the default when it is unset, out of range, or the new item is
			// flagged.
			if (def || mValue == -1 || mValue >= mItems.Count)
				mValue = mDefault;
		}
		/**
		 *	\brief	Remove a specific item in the list by is given index
		 *
		 *	\param	index	index to remove a item in the list
		 *
		 *	\see	_RemoveAt
		 *	\see	SpecificParams_Changed
		 */
		public void RemoveAt(int index)
		{
			_RemoveAt(index);

			if (this.SpecificParams_Changed != null)
				this.SpecificParams_Changed(this, MC_Var.eChangedWhat.SpecListChanged);
		}
		/**
		 *	\brief	
		 *	with the index given set the Value is the item exist or not
		 *
		 *	\param	index	index to remove a item in the list
		 *
		 *	\see	Value
		 *	\see	Default
		 *	\see	mDefault
		 *	\see	mValuePrevious
		 */
		private void _RemoveAt(int index)
		{
			// An invalid index removes nothing, but the selection is still re-clamped below.
			if (mItems.Count > 0 && index >= 0 && index < mItems.Count)
				mItems.RemoveAt(index);

			if (mItems.Count > 0)
			{
				// Going through the properties raises change events. A selection past the end
				// moves to the new last item.
				if (Value > 0 && Value >= mItems.Count)
					Value = mItems.Count - 1;

				if (Default < 0 || Default >= mItems.Count)
					Default = 0;
			}
			else
			{
				// Value = -1 is a no-op in the setter, so the empty-list reset relies on _Check
				// clearing mValue.
				Value = -1;
				Default = -1;
				ValuePrevious = -1;
			}

			// If there is still no selection, the default is selected.
			if (Value == -1)
				Value = Default;
		}
		/**
		 *	\brief	Sets the selected text to the list by text
		 *
		 *	\param	text	Text selected in the list
		 *
		 *	\return	Returns the possible index if the text has been found
		 *	\exception	Return -1 with the try catch
		 *
		 *	\see	Value
		 *	\see	LookUp
		 */
		public int Select(string text)
		{
			// An unknown text gives -1, which leaves the selection unchanged. The returned Value
			// is then the old index, not -1.
			Value = LookUp(text);
			return Value;
		}
		/**
		 *	\brief	Selects index on the list
		 *
		 *	\param	text	index of the selection in the list
		 *
		 *	\return	Returns the possible index
		 *	\exception	
		 *	Return -1 with the try catch
		 *
		 *	\see	Value
		 */
		public int SelectAt(int index)
		{
			Value = index;
			return Value;
		}
		/**
		 *	\brief	Select the returned string
		 *
		 *	\return	Returns the selected text
		 *
		 *	\see	SelectedText
		 */
		protected override string ValueToString()
		{
			return SelectedText;
		}
		/**
		 *	\brief	Used by ToStringFormat
		 *
		 *	\return	string value of the list
		 *
		 *	\see	Count
		 *	\see	Items
		 *	\see	Tags
		 *	\see	Texts
		 *	\see	array_to_string
		 *	\see	string_int_replace
		 */
		public override string ToString(string format)
		{
			string sRetVal = "";	// In the format
			// The default format prints name, value and item count.
			sRetVal = format != "" ? format : "#N [#V] (#L)";

			sRetVal = base.ToString(sRetVal);
			// Escaped "##" is hidden behind a placeholder so the tag replacements below cannot
			// consume it. It is restored as a single "#" at the end.
			sRetVal = sRetVal.Replace("##", __SHARP_CHAR_REPLACING);

			//	Specific operations on list
			if (format.ToUpper() == "#RAW")
			{
				// #RAW appends index:tag and then the texts and tags lists, split by " ## ".
				sRetVal += " (" + Value.ToString() + ":" + SelectedTag.ToString() + ") [";
				sRetVal += string.Join(", ", Texts) + " ## " + string.Join(", ", Array.ConvertAll(Tags, value => value.ToString()));
				sRetVal += "] ";
			}
			else
			{
				//================================================================
				//	Special format
				//----------------------------------------------------------------
				//	#PIN		:	The current current selection as MCU_GPIO_Str
				if (format.IndexOf("#PIN") >= 0)
				{
					// Treats the selected tag as a pin identifier.
					string _pin = MC_PinManager.MCU_GPIO_Str(this.SelectedTag);
					sRetVal = sRetVal.Replace("#PIN", _pin);
				}

				//	#L
				sRetVal = sRetVal.Replace("#L", ItemsArray.Length.ToString());
				//	#T
				sRetVal = sRetVal.Replace("#T", ItemsArray.Length.ToString());
			}

			//	Text Final Processing
			sRetVal = sRetVal.Replace(__SHARP_CHAR_REPLACING, "#");

			return sRetVal;
		}
		#endregion	//	LOADING_ITEMS

		#region LOAD_SAVE

		/**
		 *	\brief	Save the xml in the given document
		 *
		 *	\param	doc		Save the XML in this document
		 *
		 *	\return	Return the XML element to save
		 *
		 *	\see	mItems
		 *	\see	MC_Var.save
		 *	\see	ILoadSave_XML.save
		 */
		public override System.Xml.XmlElement save(System.Xml.XmlDocument doc)
		{
			XmlElement ele = base.save(doc);

			// The selection is stored as an index, not a tag, so it only stays valid while the
			// item order is unchanged.
			ele.SetAttribute("value", System.Xml.XmlConvert.ToString(this.mValue));

			XmlElement items = doc.CreateElement("items");
			this.mItems.ForEach(delegate(My_Items el)
			{
				items.AppendChild(el.save(doc));
			});

			ele.AppendChild(items);

			return ele;
		}
		/**
		 *	\brief	load the xml in the given document
		 *
		 *	\param	node	Node to load the items
		 *
		 *	\return	Return the XML element to save
		 *
		 *	\see	mItems
		 *	\see	MC_Var.save
		 *	\see	ILoadSave_XML.load
		 */
		public override void load(System.Xml.XmlNode node)
		{
			//	Load the information from MC_Var
			base.load(node);

			//	Exit if not a valid node
			if (node == null || this.Type != XMLTools.getAttrib(node, "type", ""))
				return;

			//	Load the current attributes
			XmlAttributeCollection attcol = node.Attributes;
			// The index is restored without a range check and before the items are loaded. Default
			// and previous are not stored in the XML.
			this.mValue = System.Xml.XmlConvert.ToInt32(XMLTools.getAttrib(attcol, "value", ""));

			//	Load the items
			XmlNode items = node.SelectSingleNode("items");

			// Loaded items replace the current ones rather than being appended.
			this.mItems.Clear();

			My_Items item;
			foreach (XmlNode itemnode in items)
			{
				item = new My_Items();
				item.load(itemnode);
				this.mItems.Add(item);
			}
		}
		#endregion

		#region CHECK
		/**
		 *	\brief	Check the delegate
		 *
		 *	\see	_Check
		 */ 
		public override void Check()
		{
			// Unlike the setters, this raises one combined ValueParams_Changed event for
			// everything corrected.
			_Check(true);
		}
		/**
		 *	\brief	Check the variable change
		 *
		 *	\exception	Generate expceptions if mItems doesn't have more than one item 
		 *
		 *	\see	mItems
		 */ 
		private void _Check(bool delegate_enabled)
		{
			int _new_value = this.mValue;
			int _new_previous_value = this.mValuePrevious;
			int _new_default = this.mDefault;

			//	What was changed to call the ValueParams_Changed events/
			MC_Var.eChangedWhat eChangedW = MC_Var.eChangedWhat.None;

			//	Is there at least one item in the list ?
			if (mItems != null && mItems.Count > 0)
			{
				//	Default value ok ?
				if (_new_default < 0 || _new_default >= mItems.Count)
					_new_default = 0;

				//	Update current Value
				if (_new_value < 0 || _new_value >= mItems.Count)
					_new_value = _new_default;
            }
            else
            {
				// An empty list forces all three indexes to -1.
				_new_default = -1;
				_new_value = -1;
				_new_previous_value = -1;
			}

			//	Report modifications
			//--------------------------------------------------------------------
			//	Value
			if (_new_value != this.mValue)
			{
				mValue = _new_value;

				//	What was changed for the ValueParams_Changed events
				eChangedW |= MC_Var.eChangedWhat.DataValue;
			}
			if (_new_previous_value != this.mValuePrevious)
			{
				mValuePrevious = _new_previous_value;

				eChangedW |= MC_Var.eChangedWhat.DataPrevious;
			}
			if (_new_default != this.mDefault)
			{
				mDefault = _new_default;

				eChangedW |= MC_Var.eChangedWhat.DataDefault;
			}

			//	Output
			if (eChangedW != MC_Var.eChangedWhat.None && delegate_enabled && this.ValueParams_Changed != null)
				this.ValueParams_Changed(this, eChangedW);
		}
		#endregion
	}
	#region CLASS_MY_ITEMS
	/// <summary>
	/// A tag and text pair. ToString returns the text, which is what list controls display.
	/// </summary>
	public class My_Items : LORBEREX.IDE.LoadSave.ILoadSave_XML
	{
		public int Tag;
		public string Text;
		public My_Items()
		{
			this.Tag = 0;
			this.Text = "";
		}

		public My_Items(int tag, string text)
		{
			this.Tag = tag;
			this.Text = text;
		}

		public override string ToString()
		{
			return Text;
		}

		#region LOAD_SAVE_ITEMS

		public System.Xml.XmlElement save(System.Xml.XmlDocument doc)
		{
			XmlElement ele = doc.CreateElement("item");
			ele.SetAttribute("tag", System.Xml.XmlConvert.ToString(this.Tag));
			ele.SetAttribute("text", this.Text);

			return ele;
		}

		public void load(XmlNode node)
		{
			// Same attribute names as save. A missing tag attribute reaches XmlConvert as an empty
			// string.
			this.Tag = System.Xml.XmlConvert.ToInt32(XMLTools.getAttrib(node, "tag", ""));
			this.Text = XMLTools.getAttrib(node, "text", "");
		}
		#endregion
	}
	#endregion
}
namespace LORBEREX.Engine
{
    /// <summary>
    /// Stores the information related to the project location and the generation setting
    /// that are performed with the -output option
    /// </summary>
    public class OutputProjectSetting : LORBEREX.IDE.LoadSave.ILoadSave_XML
    {
        /// <summary>
        /// Defaults point to the current directory and the resource's empty-file name until
        /// initialize or load runs.
        /// </summary>
        string _projectLocation = Environment.CurrentDirectory;
        string _projectName = Properties.Resources.ApplicationEmptyFile;
        string _toolchain = "";

        /// <summary>
        /// This is where project source files are generated which could have a 
        /// different location when generated with -output. (&lt;projectLocation&gt;/toolchain/)
        /// Because MakeFiles and .project files tends to change the execution folder.
        /// </summary>
        public string toolchainFolderLocation { get; private set; }

        public OutputProjectSetting()
        {
            setToolchainFolderLocation();
        }

        public OutputProjectSetting(string prjLocation, string prjName)
        {
            init(prjLocation, prjName);
        }

        void init(string prjLocation, string prjName)
        {
            _projectLocation = prjLocation;
            _projectName = prjName;
            setToolchainFolderLocation();
        }

        public void initialize(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                // A null or empty path falls back to the same defaults as the field initialisers.
                init(Environment.CurrentDirectory, Properties.Resources.ApplicationEmptyFile);
                return;
            }

            init(System.IO.Path.GetDirectoryName(filePath), System.IO.Path.GetFileNameWithoutExtension(filePath));
        }

		public string toolchain
		{
			get
			{
				return this._toolchain;
			}
            set
            {
                // Null becomes "", so readers never see null.
                this._toolchain = !String.IsNullOrEmpty(value)? value : "";
            }
		}
        public string projectLocation
        {
            get { return _projectLocation; }
            set
            {
                _projectLocation = value;
                setToolchainFolderLocation();
            }
        }

        public string projectName
        {
            get { return _projectName; }
            set
            {
                _projectName = value;
                setToolchainFolderLocation();
            }
        }

        public bool isEmpty
        {
            // Depends only on the name; an empty location does not count.
            get { return string.IsNullOrEmpty(this.projectName); }
        }


		/// <summary>
		/// A shared static instance; changing its properties affects every user.
		/// </summary>
		public static OutputProjectSetting emptyProjectSetting = new OutputProjectSetting(Environment.CurrentDirectory, "");

        void setToolchainFolderLocation()
        {
            toolchainFolderLocation = Utils.getToolchainFolderLocation(projectLocation, projectName);
        }
        #region LOAD_SAVE_ITEMS
        public XmlElement save(XmlDocument doc)
        {
            XmlElement ele = doc.CreateElement("output_setting");
            // Only the project name is written. Location and toolchain are not persisted.
            ele.SetAttribute("version", "1.0");

            XmlElement prj_element = doc.CreateElement("project_name");
            prj_element.InnerText = projectName;

            ele.AppendChild(prj_element);
  
            return ele;
        }
        public void load(XmlNode node)
        {
            XmlNode output_node = node.SelectSingleNode("output_setting");

            // The location is cleared on load and must be set afterwards, which also recomputes
            // the toolchain folder.
            _projectLocation = string.Empty; // always overiden by env argument
            _projectName = XMLTools.getString(output_node, "project_name", "");

            setToolchainFolderLocation();
        }
        #endregion
    }
}
namespace LORBEREX.Engine
{
    public class MC_Version : ILoadSave_XML
    {
        public enum versionType
        {
            UNKNOW,
            PREVIOUS,
            IDENTICAL,
            NEXT
        };

        private int major;
        private int minor;
        private int patch;
        private int bug;

        public MC_Version(int M, int m, int p, int b) {
            this.major = M;
            this.minor = m;
            this.patch = p;
            this.bug = b;
        }

        public MC_Version()
        {
            setVersion(Config.mc_versionStr);
        }
	
		public override string ToString()
		{
			// Prints three parts only; the bug number is left out.
			return string.Format("{0:D}.{1:D}.{2:D}", this.major, this.minor, this.patch);
		}

        public void setVersion(string strid)
        {
            // Expects at least four numbers back, indexed 0 to 3.
            int[] ver = Utils.getVersionNumbers(strid);

            this.major = ver[0];
            this.minor = ver[1];
            this.patch = ver[2];
            this.bug = ver[3];
		}

        
        string versionStr
        {
            get { return Utils.getVersionStr(major,minor,patch,bug); }
        }
        public versionType getVersionType
        {
            get
            {
                int[] ver = Utils.getVersionNumbers(Config.mc_versionStr);
                // Compares major, then minor, then patch against the tool version. The bug number
                // does not affect the result.
                var result = major.CompareTo(ver[0]);
                if (result == 0)
                    result = minor.CompareTo(ver[1]);
                if (result == 0)
                    result = patch.CompareTo(ver[2]);
                if (result < 0)
                    return versionType.PREVIOUS;
                else if (result == 0)
                    return versionType.IDENTICAL;
                else
                    return versionType.NEXT;
            }
        }

        public bool isFrom5_x
        {
            get { return major == 5; }
        }

        public bool isLast
        {
            // True for any project whose major, minor and patch equal the tool's, regardless of
            // bug number.
            get { return getVersionType == versionType.IDENTICAL; }
        }

        public bool hasPatch_bugs
        {
            get {
                var verString = Config.mc_versionStr;
                int[] ver = Utils.getVersionNumbers(verString); 
                return patch < ver[2] || bug < ver[3];
            }
        }

        public XmlElement save(XmlDocument doc)
        {
            XmlElement ele = doc.CreateElement("version");
            ele.SetAttribute("value", versionStr);
            return ele;
        }

        public void load(XmlNode node)
        {
            // The element text is read first. The "value" attribute of a child version element,
            // which is what save writes, is used only when that text is empty.
            var val = XMLTools.getString(node, "version", "");

            // For legacy support
            if (string.IsNullOrEmpty(val)) val = XMLTools.getAttrib(node.SelectSingleNode("version"), "value", "");

            this.setVersion(val);
        }
    }
}
namespace LORBEREX.Engine.UI
{
    public class Empty_ParametersControl : MC_ParametersControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblBoard;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.PictureBox picWarning;
        private System.Windows.Forms.ToolTip toolTip1;

        public Empty_ParametersControl()
		{
		}

		#region ELEMENTS_ENABLED

		/**
		 *	\brief	Manage the form by the focus
		 *
		 *	\param	frm				Gets the current form to ManageFrom
		 *	\param	focusOnitem		Sets the parameter controls form to the focus on item
		 *
		 *	\see	MC_ParametersForm
		 *	\see	Controls.MC_Ctrl_Var
		 */
		protected override void ManageForm(MC_ParametersForm frm, LORBEREX.Engine.UI.Controls.MC_Ctrl_Var focusOnitem = null)
		{

		}

		/**
		 *	\brief	Update the tab and update the content
		 *
		 *	\see	MC_ParametersTabPage
		 *	\see	Controls.MC_ParametersTabPage.InvokeIfRequired
		 *	\see	Manager
		 */
		public override void UpdateControls()
		{
		}
		/**
		 *	\brief	Selected/deselected the controls
		 *
		 *	\param	selected		Controls if the tab page is enable
		 *
		 *	\see	MC_ParametersTabPage
		 *	\see	isSelected
		 */
		public override void Selected(bool selected)
		{
		}
		#endregion

		#region ELEMENTS_ENABLED_BY_TAG
		/**
		 *	\brief	Focus on the variable according to the varName
		 *
		 *	\param	varName		Name of the variable wanted
		 *
		 *	\see	VarForm_Focus
		 *	\see	Variable
		 *	\see	ControlsTag
		 *	\see	Name
		 *	\see	IsVisible
		 *	\see	EnsureVisible
		 *	\see	FlashFrame
		 */
		public override bool VarForm_Focus(string varName)
		{
			return false;
		}
		/**
		 *	\brief	Check if there is a variable and focus in case it exists
		 *
		 *	\param	mc_var		Check if the variable exists
		 *
		 *	\see	VarForm_Focus
		 *	\see	VarForm_Focus
		 *	\see	MC_Ctrl_Var
		 *	\see	MC_Var
		 *	\see	Controls.MC_Ctrl_VarInput
		 *	\see	FlashFrame
		 */ 
		public override bool VarForm_Focus(MC_Var mc_var)
		{
			return false;
		}

		/**
		 *	\brief	Dispose Management
		 *
		 *	\param	disposing		Event Disposing
		 *
		 *	\see components
		 */
		protected override void Dispose(bool disposing)
		{
			// Disposes designer components only when called from Dispose(), not from a finaliser.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Méthodes générées par le Concepteur de composants

		/// <summary> 
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblBoard = new System.Windows.Forms.Label();
            this.labelTitle = new System.Windows.Forms.Label();
            this.picWarning = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picWarning)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBoard
            // 
            this.lblBoard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBoard.AutoEllipsis = true;
            this.lblBoard.BackColor = System.Drawing.Color.Transparent;
            this.lblBoard.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBoard.Location = new System.Drawing.Point(304, 5);
            this.lblBoard.Name = "lblBoard";
            this.lblBoard.Size = new System.Drawing.Size(446, 20);
            this.lblBoard.TabIndex = 33;
            this.lblBoard.Text = "label1";
            this.lblBoard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.labelTitle.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelTitle.Location = new System.Drawing.Point(3, 3);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(0, 20);
            this.labelTitle.TabIndex = 30;
            // 
            // picWarning
            // 
            this.picWarning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picWarning.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picWarning.Image = global::LORBEREX.Properties.Resources.dialog_warning_16x16;
            this.picWarning.Location = new System.Drawing.Point(756, 7);
            this.picWarning.Name = "picWarning";
            this.picWarning.Size = new System.Drawing.Size(16, 16);
            this.picWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picWarning.TabIndex = 34;
            this.picWarning.TabStop = false;
            this.picWarning.Visible = false;
            // 
            // Empty_ParametersControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.picWarning);
            this.Controls.Add(this.lblBoard);
            this.Controls.Add(this.labelTitle);
            this.Name = "MC_ParametersControl";
            this.Size = new System.Drawing.Size(780, 440);
            ((System.ComponentModel.ISupportInitialize)(this.picWarning)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
