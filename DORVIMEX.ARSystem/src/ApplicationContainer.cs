/*
 * Turns a container's flat, ordered list of references into application settings and back again.
 * LoadRefs walks the references once. It reads single-value entries straight into fields, and it
 * uses indicator entries to decide what the FORM, VIEW and container entries after them mean.
 * SaveRefs clears the list and writes the fields back out in the same paired layout. The
 * server-backed constructor runs Initialize, then LoadRefs, then asks the server for the
 * application state and each listed form's properties. Initialize must come first, because
 * LoadRefs appends to the lists it creates and overwrites only fields whose entries are present.
 */
namespace DORVIMEX.ARSystem
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Collections.Specialized;
	
	[ClassInterface(ClassInterfaceType.AutoDual), ProgId("DORVIMEX.ARSystem.ApplicationContainer"), Guid("1b800b0a-f569-48da-a6f2-481ade811cab")]
	public class ApplicationContainer : Container
	{
		/// <summary>
		/// Gives a new, empty application the same defaults that a load keeps for entries it does
		/// not find.
		/// </summary>
		public ApplicationContainer()
		{
			Initialize();
		}

		/// <summary>
		/// The base constructor fills the reference list, Initialize resets every member, and
		/// LoadRefs fills the members from the references. The server lookups after that sit in a
		/// try that swallows every exception, so a failing call leaves State, the access points and
		/// the statistic forms as far as they had got.
		/// </summary>
		internal ApplicationContainer(object[] rawData, Server server) : base(rawData, server)
		{
			Initialize();
			LoadRefs(server);

			try
			{
				// With no server, the settings from LoadRefs stand and State stays empty.
				if (server != null) 
				{
					this._state = server.GetApplicationState(this.Name);

					// Forms is the list LoadRefs just built, so this runs once per form entry
					// found in the references.
					foreach (ApplicationForm form in this.Forms) 
					{
						ARForm arForm = server.GetForm(form.Form);

						// A form is recorded as an access point when the info-capability property
						// is present, whatever its value.
						if (arForm.Properties.Contains((int)ARServerDefs.AR_FORM_PROPERTIES.AR_FORM_PROP_INFO_CAPABILITY)) 
						{
							this._accessPoints.Add(form.Form);
						}

						// A form goes on the statistic list when the status-bar property is absent
						// or converts to 0. For example, a value of 1 keeps it off the list.
						if (!arForm.Properties.Contains((int)ARServerDefs.AR_FORM_PROPERTIES.AR_FORM_PROP_DISPLAY_IN_STATUS_BAR) || Convert.ToInt32(arForm.Properties[(int)ARServerDefs.AR_FORM_PROPERTIES.AR_FORM_PROP_DISPLAY_IN_STATUS_BAR]) == 0) 
						{
							this._statisticForms.Add(form.Form);
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Sets each member to the value a load keeps when its entry is missing, and creates the
		/// lists that LoadRefs and the constructor append to.
		/// </summary>
		private void Initialize()
		{
			_version = 1;
			_formsAsMaximized = false;
			_autoLayoutStylesheet = "";
			_addFormActionFields = false;
			_resultListFixedHeader = false;
			_disableBeginTask = false;
			_defaultObjectPermissions = "";
			_smallIcon = null;
			_aboutBoxImage = null;
			_formActionFields = "";
			_formActionPageProperty = "";
			_primaryForm = "";
			_primaryView = "";
			_forms = new ArrayList();
			_packingLists = new ArrayList();
			_supportFiles = new ArrayList();
			_formDataList = new ArrayList();

			// ORs the refs-modified bit into the existing bits, so any other flags stay as they
			// were.
			MembersModified = new BitVector32(MembersModified.Data | (int)ContainerMembersModifiedBitVector32.ContainerRefsModifiedBitVector32);

			_state = "";
			_accessPoints = new ArrayList();
			_statisticForms = new ArrayList();
		}

		/// <summary>
		/// Reads the references in order as a small state machine. An indicator sets a flag, and
		/// the next FORM or VIEW entry is taken as belonging to it. The primary-form indicator
		/// names the primary form and view. The form indicator gives a form name that the following
		/// VIEW turns into an ApplicationForm. A report qualification gathers overlay settings
		/// until its FORM entry closes an ApplicationFormData. Entries that are not Reference
		/// objects are skipped, and unknown types are ignored.
		/// </summary>
		internal void LoadRefs(Server server)
		{
			bool packingListFormFlag = false;
			bool packingListViewFlag = false;
			bool formsFormFlag = false;
			bool formsViewFlag = false;
			bool reportFormFlag = false;
			bool packingListFlag = false;
			string formsFormName = "";
			string formsViewName = "";

			// These report settings carry over between entries until the report's FORM entry uses
			// them and resets the match and behavior.
			string reportFilter = "";
			string reportOverlayMatch = "";
			int reportOverlayBehavior = 0;

			// n is read once, so the list must not change during the walk.
			for (int i = 0, n = this._references.Count; i < n; i++)
			{
				if ((this._references[i] as Reference) == null)
				{
					continue;
				}

				// This is null when the entry is a plain Reference, and the single-value cases
				// then fall back to their default.
				ExternalReference extRef = (this._references[i] as ExternalReference);

				switch (((Reference)this._references[i]).ReferenceType)
				{
					case (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_VERSION:
						_version = (extRef != null) ? Convert.ToInt32(extRef.Value) : 1;
						break;
					case (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_APP_FORMS_MAX:
						// Only a value that converts to exactly 1 counts as true, so 0 and 2 both
						// give false.
						_formsAsMaximized = (extRef != null) ? (Convert.ToInt32(extRef.Value) == 1) : false;
						break;
					case (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_APP_STYLESHEET:
						_autoLayoutStylesheet = (extRef != null) ? extRef.Value.ToString() : "";
						break;
					case (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_ADD_FIELDS:
						_addFormActionFields = (extRef != null) ? (Convert.ToInt32(extRef.Value) == 1) : false;
						break;
					case (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_FIXED_HEADER:
						_resultListFixedHeader = (extRef != null) ? (Convert.ToInt32(extRef.Value) == 1) : false;
						break;
					case (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_DISABLE_BEGINTASK:
						_disableBeginTask = (extRef != null) ? (Convert.ToInt32(extRef.Value) == 1) : false;
						break;
					case (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_DEFAULT_PERM:
						_defaultObjectPermissions = (extRef != null) ? extRef.Value.ToString() : "";
						break;
					case (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_SMALL_ICON:
						// The value is cast straight to ByteList, so it must already be one.
						_smallIcon = (extRef != null) ? (ByteList)(extRef.Value) : null;
						break;
					case (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_ABOUT_BOX_ICON:
						_aboutBoxImage = (extRef != null) ? (ByteList)(extRef.Value) : null;
						break;
					case (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_FORM_ACT_FIELDS:
						_formActionFields = (extRef != null) ? extRef.Value.ToString() : "";
						break;
					case (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_DISPLAY_ACT_PROPERTY:
						_formActionPageProperty = (extRef != null) ? extRef.Value.ToString() : "";
						break;
					case (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_APP_PACKING_LIST_PRIMARY_FORM_INDICATOR:
						// Both flags are set so that the next FORM becomes the primary form and
						// the next VIEW the primary view.
						packingListFormFlag = true;
						packingListViewFlag = true;
						break;
					case (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_APP_FORM_INDICATOR:
						formsFormFlag = true;
						formsViewFlag = true;
						break;
					case (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_FORM:
						// The flags are tested in a fixed order. When several are pending, the
						// primary form is served first, then the form indicator, then a pending
						// report.
						if(packingListFormFlag)
						{
							this._primaryForm = ((Reference)this._references[i]).Name;
							packingListFormFlag = false;
						}
						else if(formsFormFlag)
						{
							formsFormName = ((Reference)this._references[i]).Name;
							formsFormFlag = false;
						}
						else if(reportFormFlag)
						{
							formsFormName = ((Reference)this._references[i]).Name;

							try
							{
								// The stored filter is encoded. It is decoded and formatted as
								// readable text against the report's form. If either step throws,
								// including on a null server, the raw text is kept wrapped, so
								// "abc" becomes "encoded(abc)".
								object decodedValue = server.DecodeQualifier(reportFilter);
								reportFilter = server.FormatQualification(formsFormName, decodedValue);
							}
							catch (Exception)
							{
								reportFilter = String.Format("encoded({0})", reportFilter);
							}

							// The overlay match text is split into an int array, and match and
							// behavior then go back to empty and 0. reportFilter is replaced only
							// when the next qualification entry arrives.
							this._formDataList.Add(new ApplicationFormData(formsFormName, reportFilter, Util.SplitIntoIntArray(reportOverlayMatch), reportOverlayBehavior));
							reportFormFlag = false;
							reportOverlayMatch = "";
							reportOverlayBehavior = 0;
						}
						break;
					case (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_VIEW:
						if(packingListViewFlag)
						{
							this._primaryView = ((Reference)this._references[i]).Name;
							packingListViewFlag = false;
						}
						else if(formsViewFlag)
						{
							formsViewName = ((Reference)this._references[i]).Name;
							// The VIEW completes whichever form the form indicator named last. Its
							// primary flag is true when that name compares equal to the primary
							// form, so the primary entries must come earlier in the list for a
							// match.
							this._forms.Add(new ApplicationForm(formsFormName, formsViewName, this.PrimaryForm.CompareTo(formsFormName) == 0));
							formsViewFlag = false;
						}
						break;
					case (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_APP_FORM_FIELD_INDICATOR:
						packingListFlag = true;
						break;
					case (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_CON:
						// Only a container entry that follows the packing-list indicator is kept
						// as a packing list, and any other is ignored.
						if(packingListFlag)
						{	
							this._packingLists.Add(((Reference)this._references[i]).Name);
							packingListFlag = false;
						}
						break;
					case (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_FILE:
						// A FILE entry without a value is the section indicator SaveRefs writes
						// before the files, not a file.
						if (extRef.Value != DBNull.Value)
							this._supportFiles.Add(new ApplicationSupportFile(extRef.Description, (ByteList)(extRef.Value)));
						break;
					case (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_APP_REPORT_QUALIFICATION:
						// Starts a report. The overlay entries that follow are read only while
						// this flag is set, and the report's FORM entry clears it.
						reportFormFlag = true;
						reportFilter = extRef.Value.ToString();
						break;
					case (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_APP_REPORT_OVERLAID_FIELDS:
						// Overlay fields outside a report are ignored, and so is the overlay
						// behavior below.
						if(!reportFormFlag)
						{
							break;
						}
						reportOverlayMatch = extRef.Value.ToString();
						break;
					case (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_APP_REPORT_OVERLAID_BEHAVIOR:
						if(reportFormFlag)
						{
							reportOverlayBehavior = Convert.ToInt32(extRef.Value);
						}
						break;
				}
			}
		}

		/// <summary>
		/// Rebuilds the references from the current members, so saving again writes no entry
		/// twice. Flags become 0 or 1 to match the == 1 test in LoadRefs. Empty strings and null
		/// images are left out, so a later load falls back to the Initialize defaults.
		/// </summary>
		internal void SaveRefs(Server server)
		{
			MembersModified = new BitVector32(MembersModified.Data | (int)ContainerMembersModifiedBitVector32.ContainerRefsModifiedBitVector32);

			// Clearing first means every entry below is written fresh and none of the old
			// references survive.
			this._references.Clear();

			// Section indicators go first, once each, and only for sections that have items.
			if (this.Forms.Count > 0)
			{
				AddItem(_formsIndicator);
			}

			if (this.PackingLists.Count > 0)
			{
				AddItem(_packListIndicator);
			}

			if (this.SupportFiles.Count > 0)
			{
				AddItem(_supportFileIndicator);
			}

			// Version and the four flags are written even at their default values, unlike the
			// string and image settings, which are skipped when empty or null.
			ExternalReference extRef = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_VERSION);
			extRef.Value = Version;
			SetItemByRefType(extRef);

			extRef = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_APP_FORMS_MAX);
			extRef.Value = Convert.ToInt32(FormsAsMaximized);
			SetItemByRefType(extRef);

			if (this.AutoLayoutStylesheet.Length > 0)
			{
				extRef = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_APP_STYLESHEET);
				extRef.Value = AutoLayoutStylesheet;
				SetItemByRefType(extRef);
			}

			extRef = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_ADD_FIELDS);
			extRef.Value = Convert.ToInt32(AddFormActionFields);
			SetItemByRefType(extRef);

			extRef = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_FIXED_HEADER);
			extRef.Value = Convert.ToInt32(ResultListFixedHeader);
			SetItemByRefType(extRef);

			extRef = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_DISABLE_BEGINTASK);
			extRef.Value = Convert.ToInt32(DisableBeginTask);
			SetItemByRefType(extRef);

			if (this.DefaultObjectPermissions.Length > 0)
			{
				extRef = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_DEFAULT_PERM);
				extRef.Value = DefaultObjectPermissions;
				SetItemByRefType(extRef);
			}

			if (SmallIconImage != null)
			{
				extRef = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_SMALL_ICON);
				extRef.Value = SmallIconImage;
				SetItemByRefType(extRef);
			}

			if (AboutBoxImage != null)
			{
				extRef = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_ABOUT_BOX_ICON);
				extRef.Value = AboutBoxImage;
				SetItemByRefType(extRef);
			}

			if (FormActionFields.Length > 0)
			{
				extRef = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_FORM_ACT_FIELDS);
				extRef.Value = FormActionFields;
				SetItemByRefType(extRef);
			}

			if (FormActionPageProperty.Length > 0)
			{
				extRef = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_DISPLAY_ACT_PROPERTY);
				extRef.Value = FormActionPageProperty;
				SetItemByRefType(extRef);
			}

			// The primary form is written as indicator entries followed by its FORM entry, which
			// LoadRefs reads back into PrimaryForm.
			if (PrimaryForm.Length > 0)
			{
				AddItem(_primaryFormIndicator);
				extRef = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_APP_PACKING_LIST_PRIMARY_FORM_INDICATOR);
				AddItem(extRef);
				AddItem(new Reference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_FORM, PrimaryForm));
			}

			// This sits right after the primary FORM so it is the next VIEW entry a load meets.
			if (PrimaryView.Length > 0)
			{
				extRef = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_VIEW);
				extRef.Value = PrimaryView;
				AddItem(extRef);
			}

			// Each form becomes the three entries indicator, FORM and VIEW, the layout that
			// LoadRefs pairs up and RemoveForm takes out.
			foreach (ApplicationForm item in this.Forms)
			{
				extRef = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_APP_FORM_INDICATOR);
				AddItem(extRef);

				AddItem(new Reference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_FORM, item.Form));
				extRef = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_VIEW);
				extRef.Value = item.View;
				AddItem(extRef);
			}

			// Each packing list is written as an indicator followed by its container entry.
			foreach (string item in this.PackingLists)
			{
				extRef = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_APP_FORM_FIELD_INDICATOR);
				AddItem(extRef);
				AddItem(new Reference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_CON, item));
			}

			// A support file keeps its name in Description and its content in Value, the two
			// members LoadRefs reads back.
			foreach (ApplicationSupportFile item in this.SupportFiles)
			{
				extRef = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_FILE);
				extRef.Description = item.Name;
				extRef.Value = item.Content;
				AddItem(extRef);
			}

			foreach (ApplicationFormData item in this.FormDataList) 
			{
				extRef = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_APP_REPORT_QUALIFICATION);
				// The readable qualification is parsed against the form and stored encoded, the
				// reverse of the decode and format in LoadRefs. Exceptions here are not caught, so
				// a failure leaves the references cleared and only partly rebuilt.
				object qualification = server.ParseQualification(item.Form, null, item.Qualification);
				extRef.Value = server.EncodeQualifier(qualification);
				AddItem(extRef);

				extRef = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_APP_REPORT_OVERLAID_FIELDS);
				// The match fields go back to text for the overlay entry, which LoadRefs splits
				// again.
				extRef.Value = Util.CollectionToString(item.ImportMatchFields);
				AddItem(extRef);

				extRef = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_APP_REPORT_OVERLAID_BEHAVIOR);
				extRef.Value = item.ImportOption;
				AddItem(extRef);

				// LoadRefs adds the report data when it reaches this FORM entry.
				AddItem(new Reference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_FORM, item.Form));
			}
		}

		/// <summary>
		/// These are static, so one instance serves every ApplicationContainer as a section
		/// indicator.
		/// </summary>
		private static ExternalReference _primaryFormIndicator = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_APP_PACKING_LIST_PRIMARY_FORM_INDICATOR);
		private static ExternalReference _formsIndicator = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_APP_FORM_INDICATOR);
		private static ExternalReference _packListIndicator = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_APP_FORM_FIELD_INDICATOR);
		private static ExternalReference _supportFileIndicator = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_FILE);

		#region properties
		/// <summary>
		/// Set from the server by the constructor, not from the references, and SaveRefs does not
		/// write it.
		/// </summary>
		public string State
		{
			get { return _state; }
			set { _state = value; }
		}

		public int Version
		{
			get { return _version; }
			set { _version = value; }
		}

		public bool FormsAsMaximized
		{
			get { return _formsAsMaximized; }
			set { _formsAsMaximized = value; }
		}

		public string AutoLayoutStylesheet
		{
			get { return _autoLayoutStylesheet; }
			set { _autoLayoutStylesheet = value; }
		}

		public bool AddFormActionFields
		{
			get { return _addFormActionFields; }
			set { _addFormActionFields = value; }
		}

		public bool ResultListFixedHeader
		{
			get { return _resultListFixedHeader; }
			set { _resultListFixedHeader = value; }
		}

		public bool DisableBeginTask
		{
			get { return _disableBeginTask; }
			set { _disableBeginTask = value; }
		}

		public string DefaultObjectPermissions
		{
			get { return _defaultObjectPermissions; }
			set { _defaultObjectPermissions = value; }
		}

		public ByteList SmallIconImage
		{
			get { return _smallIcon; }
			set { _smallIcon = value; }
		}

		public ByteList AboutBoxImage
		{
			get { return _aboutBoxImage; }
			set { _aboutBoxImage = value; }
		}

		public string FormActionFields
		{
			get { return _formActionFields; }
			set { _formActionFields = value; }
		}

		public string FormActionPageProperty
		{
			get { return _formActionPageProperty; }
			set { _formActionPageProperty = value; }
		}

		/// <summary>
		/// Read-only; only LoadRefs sets it, from the references.
		/// </summary>
		public string PrimaryForm
		{
			get { return _primaryForm; }
		}

		public string PrimaryView
		{
			get { return _primaryView; }
		}

		/// <summary>
		/// Setting this replaces the list SaveRefs writes from. AddForm and RemoveForm change the
		/// references and leave this list as it is.
		/// </summary>
		public ArrayList Forms
		{
			get { return _forms; }
			set { _forms = value; }
		}
		
		public ArrayList PackingLists
		{
			get { return _packingLists; }
			set { _packingLists = value; }
		}

		/// <summary>
		/// Finds the FORM reference by name and removes it together with the entry before it and
		/// the entry after it, which are the indicator and VIEW of the three-entry layout, where the
		/// list has such entries. When nothing matches, the references are left unchanged.
		/// </summary>
		public void RemoveForm(string formName)
		{
			Reference formRef = new Reference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_FORM);
			formRef.Name = formName;

			int index = References.IndexOf(formRef);

			if(index >= 0)
			{
				// For example, a match at index 4 removes entries 3, 4 and 5. A match at index 0
				// removes only 0 and 1, and a match at the last index removes only the entry
				// before it and itself.
				int start = Math.Max(index - 1, 0);
				_references.RemoveRange(start, Math.Min(index + 2, _references.Count) - start);
			}
		}

		/// <summary>
		/// Replaces any existing entries for the form with a new indicator, FORM and VIEW triple
		/// appended at the end of the references. The indicator type depends on IsPrimaryForm.
		/// Forms is not updated, and a later SaveRefs rebuilds the references from Forms.
		/// </summary>
		public void AddForm(ApplicationForm item)
		{
			MembersModified = new BitVector32(MembersModified.Data | (int)ContainerMembersModifiedBitVector32.ContainerRefsModifiedBitVector32);
			// Removing first keeps one triple per form name when the same form is added twice.
			RemoveForm(item.Form);

			int type = item.IsPrimaryForm ? (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_APP_PACKING_LIST_PRIMARY_FORM_INDICATOR : (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_APP_FORM_INDICATOR;

			ExternalReference extRef = new ExternalReference(type);
			AddItem(extRef);

			Reference reference = new Reference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_FORM);
			reference.Name = item.Form;
			AddItem(reference);

			reference = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_VIEW);
			((ExternalReference)reference).Value = item.View;

			AddItem(reference);
		}

		public ArrayList SupportFiles
		{
			get { return _supportFiles; }
			set { _supportFiles = value; }
		}

		public ArrayList FormDataList
		{
			get { return _formDataList; }
			set { _formDataList = value; }
		}
		#endregion

		#region fields
		private int _version;
		private bool _formsAsMaximized;
		private string _autoLayoutStylesheet;
		private bool _addFormActionFields;
		private bool _resultListFixedHeader;
		private bool _disableBeginTask;
		private string _defaultObjectPermissions;
		private ByteList _smallIcon;
		private ByteList _aboutBoxImage;
		private string _formActionFields;
		private string _formActionPageProperty;
		private string _primaryForm;
		private string _primaryView;
		private ArrayList _forms;
		private ArrayList _packingLists;
		private ArrayList _supportFiles;
		private ArrayList _formDataList;
		private string _state;
		#endregion

		#region extensions
		/// <summary>
		/// Filled only by the server-backed constructor from each form's properties.
		/// </summary>
		private ArrayList _accessPoints;
		private ArrayList _statisticForms;
		#endregion
	}
}
