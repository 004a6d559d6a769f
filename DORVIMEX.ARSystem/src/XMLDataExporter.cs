/*
 * Writes form entries to an indented XML file. WriteHeader opens a root element and an xform
 * element, writes a model that describes the report's groups, then opens instance and lists each
 * field's name, id and type. Each WriteRecord call adds an entry element inside instance, with one
 * field_value per field. Status history, attachment, currency and diary values become nested
 * elements, and other values become a single value element. WriteFooter closes the three elements
 * left open: instance, xform and root.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using DORVIMEX.ARSystem;
using System.Text;
using System.Xml;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// Summary description for XMLDataExporter.
	/// </summary>
	public class XMLDataExporter : DataExporter
	{
		/// <summary>
		/// isAppendMode is not used; the XmlTextWriter is created from the path and encoding alone.
		/// </summary>
		protected override object CreateWriter(string filePath, Encoding encoding,
			bool isAppendMode)
		{
			// Create a writer that formats the output with indentation.
			XmlTextWriter w = new XmlTextWriter(filePath, encoding);
			w.Formatting = Formatting.Indented;
			// Indentation is one tab per nesting level.
			w.Indentation = 1;
			w.IndentChar = '\t';
			return w;
		} // CreateWriter

		protected override void CloseWriter(object writer)
		{
			((XmlTextWriter)writer).Close();
		} // CloseWriter

		protected override void WriteHeader(string formName, string serverCharSet, ArrayList fieldNames,
			Hashtable fieldsMap, object writer)
		{
			XmlTextWriter w = (XmlTextWriter)writer;
			w.WriteStartDocument();
			w.WriteStartElement("arsystem_xml_report");
			
			// For the model information

			w.WriteStartElement("xform");
			w.WriteAttributeString("id",formName);
			// This attribute sets the default namespace for xform and all of its descendants.
			w.WriteAttributeString("xmlns","http://www.w3.org/2000/xforms");
			w.WriteStartElement("model");
			
			w.WriteStartElement("group");
			w.WriteAttributeString("name", "field-info");
			w.WriteAttributeString("minOccurs", "1");
			w.WriteAttributeString("maxOccurs", "1");

			// The model describes the groups only; the actual field and entry data are written
			// later under instance.
			w.WriteStartElement("group");
			w.WriteAttributeString("name", "field");
			w.WriteAttributeString("minOccurs", "1");
			w.WriteAttributeString("maxOccurs", "*");
			
			w.WriteStartElement("string");
			w.WriteAttributeString("name", "name");
			w.WriteEndElement();

			w.WriteStartElement("number");
			w.WriteAttributeString("name", "id");
			w.WriteAttributeString("long", "true");
			w.WriteEndElement();

			// Closed range: the field type may only be one of the value names listed below.
			w.WriteStartElement("string");
			w.WriteAttributeString("name", "type");
			w.WriteAttributeString("range", "closed");
			w.WriteElementString("value", "CHAR");
			w.WriteElementString("value", "TIME");
			w.WriteElementString("value", "DECIMAL");
			w.WriteElementString("value", "REAL");
			w.WriteElementString("value", "INTEGER");
			w.WriteElementString("value", "ENUM");
			w.WriteElementString("value", "ATTACH");
			w.WriteElementString("value", "DIARY");
			w.WriteElementString("value", "TIMEOFDAY");
			w.WriteElementString("value", "DATE");
			w.WriteElementString("value", "CURRENCY");
			w.WriteElementString("value", "NULL");
			w.WriteEndElement();

			// Closes the field group and then the field-info group.
			w.WriteEndElement();
			w.WriteEndElement();

			// The entry model mirrors the elements WriteRecord emits: field_value, which holds
			// value, status_history, currency and diary.
			w.WriteStartElement("group");
			w.WriteAttributeString("name", "entry");
			w.WriteAttributeString("minOccurs", "1");
			w.WriteAttributeString("maxOccurs", "*");

			w.WriteStartElement("group");
			w.WriteAttributeString("name", "field_value");
			w.WriteAttributeString("minOccurs", "1");
			w.WriteAttributeString("maxOccurs", "*");

			w.WriteStartElement("string");
			w.WriteAttributeString("name", "value");
			w.WriteAttributeString("maxOccurs", "*");
			w.WriteEndElement();

			w.WriteStartElement("group");
			w.WriteAttributeString("name", "status_history");
			w.WriteAttributeString("maxOccurs", "*");

			w.WriteStartElement("string");
			w.WriteAttributeString("name", "date");
			w.WriteAttributeString("maxOccurs", "*");
			w.WriteEndElement();

			w.WriteStartElement("string");
			w.WriteAttributeString("name", "user");
			w.WriteAttributeString("maxOccurs", "*");
			w.WriteEndElement();

			w.WriteEndElement();

			w.WriteStartElement("group");
			w.WriteAttributeString("name", "currency");
			w.WriteAttributeString("maxOccurs", "*");

			w.WriteStartElement("string");
			w.WriteAttributeString("name", "currency_value");
			w.WriteAttributeString("maxOccurs", "*");
			w.WriteEndElement();

			w.WriteStartElement("string");
			w.WriteAttributeString("name", "currency_type");
			w.WriteAttributeString("maxOccurs", "*");
			w.WriteEndElement();

			w.WriteStartElement("string");
			w.WriteAttributeString("name", "currency_date");
			w.WriteAttributeString("maxOccurs", "*");
			w.WriteEndElement();

			w.WriteStartElement("string");
			w.WriteAttributeString("name", "currency_functional");
			w.WriteAttributeString("maxOccurs", "*");
			w.WriteEndElement();

			w.WriteEndElement();
			
			w.WriteStartElement("group");
			w.WriteAttributeString("name", "diary");
			w.WriteAttributeString("maxOccurs", "*");

			w.WriteStartElement("string");
			w.WriteAttributeString("name", "date");
			w.WriteAttributeString("maxOccurs", "*");
			w.WriteEndElement();

			w.WriteStartElement("string");
			w.WriteAttributeString("name", "user");
			w.WriteAttributeString("maxOccurs", "*");
			w.WriteEndElement();

			w.WriteStartElement("string");
			w.WriteAttributeString("name", "diary_content");
			w.WriteAttributeString("maxOccurs", "*");
			w.WriteEndElement();

			w.WriteEndElement();
			
			// Closes field_value, entry and model. instance stays open until WriteFooter.
			w.WriteEndElement();
			w.WriteEndElement();

			w.WriteEndElement();
			
			w.WriteStartElement("instance");

			// For the field information

			w.WriteStartElement("field-info");
			foreach (string fieldName in fieldNames)
			{
				w.WriteStartElement("field");
				// The status history field is listed under the default label; every other field is
				// listed under its own name.
				if(((Field)fieldsMap[fieldName]).Id != (uint)Constants.AR_CORE_STATUS_HISTORY)
					w.WriteElementString("name", fieldName);
				else
					w.WriteElementString("name", DataExporter.LABEL_STATUS_HISTORY_DEFAULT_LABEL);
				w.WriteElementString("id", ((Field)fieldsMap[fieldName]).Id.ToString());
				// Type names come from ARXDataTypeWriter.GetDataTypeString, the same names the ARX
				// exporter writes in DTYPES.
				w.WriteElementString("type", ARXDataTypeWriter.GetDataTypeString(((Field)fieldsMap[fieldName]).DataType));
				w.WriteEndElement();
			}
			// This closes only field-info; instance stays open so that the records are written
			// inside it.
			w.WriteEndElement();
		} // WriteHeader

		protected override void WriteRecord(Server server, object writer, string formName, ArrayList fieldNames,
			Hashtable fieldsMap, EntryFieldValue entry, 
			string attachValAbsFolder, string attachValRelFolder,
			ref bool hasAttachVal, ref int attachValCount, 
			ref uint numExported, ref uint numFailed, ref uint numSkipped)
		{
			XmlTextWriter w = writer as XmlTextWriter;

			w.WriteStartElement("entry");
			
			foreach (string fieldName in fieldNames)
			{
				Field field = fieldsMap[fieldName] as Field;
				object fieldVal = entry.FieldValues[field.Id];
				uint fieldDataType = field.DataType;
				string dataString = "";

				// Every field gets a field_value element, so a null value still appears as an
				// empty field_value and positions match field-info.
				w.WriteStartElement("field_value");
					
				if (field.Id == (uint)Constants.AR_RESERV_PASSWORD ||
					field.Id == (uint)Constants.AR_RESERV_ENCRYPTED_STRING)
				{
					// Password and encrypted-string fields are tested before the null check, so
					// their text always comes from server.SecondOperationTime.
					dataString = server.SecondOperationTime(fieldVal, field.Id);
				}
				else if (fieldVal != null && !(fieldVal == DBNull.Value) && 
					fieldVal != Missing.Value) 
				{
					// handle statushistory type - special exception - time format
					if (field.Id == (uint)Constants.AR_CORE_STATUS_HISTORY)
					{
						StatusHistory statusRecord = fieldVal as StatusHistory;	
						if (statusRecord != null)
						{
							// Dates are written as seconds since 1970-01-01, so 1970-01-02
							// 00:00:00 is written as 86400. TotalSeconds is a double, so
							// fractional seconds can appear.
							DateTime baseDate = new DateTime(1970, 1, 1, 0, 0, 0);	
							foreach (StatusHistoryItem recordPart in statusRecord )
							{
								w.WriteStartElement("status_history");

								// An item whose Time is DateTime.MaxValue still yields a
								// status_history element, but an empty one.
								if (recordPart.Time != DateTime.MaxValue)
								{
									TimeSpan spanTime = recordPart.Time - baseDate;
									w.WriteElementString("date", spanTime.TotalSeconds.ToString());

									w.WriteElementString("user", recordPart.User);
								}
								w.WriteEndElement();
							}
						}
					
					} // StatusHistory
					else if (field is AttachmentField && fieldVal is Attachment)
					{
						// DownloadAttachmentField to folder, variable is path to file
						w.WriteStartElement("attach_value");
						w.WriteStartElement("attach_loc");
						// loc_type holds Constants.AR_LOC_FILENAME as text, and filename holds the
						// relative path of the downloaded file.
						w.WriteElementString("loc_type", Constants.AR_LOC_FILENAME.ToString());

						hasAttachVal = true;
						Util.EnsureDirExists(attachValAbsFolder);
						string filePathName = ((Attachment)fieldVal).Name;
						string filename = Path.GetFileNameWithoutExtension(filePathName);
						string fileext = Path.GetExtension(filePathName);
						// where to save exported attachment values
						string shortfn = filePathName = String.Format("{0}_{1}{2}", 
							filename, attachValCount, fileext);
						// Example: photo.jpg with attachValCount 2 is saved to attachValAbsFolder
						// as photo_2.jpg.
						filePathName = Path.Combine(attachValAbsFolder, filePathName);
						server.GetEntryBLOB(formName, entry.EntryId,
							field.Id, filePathName);
						// The event index is the sum of the three counters, and the event is
						// raised only after the file is saved.
						ExportAttachmentValueEventArgs e = new ExportAttachmentValueEventArgs(numExported + numFailed + numSkipped, 
							entry, field.Id, attachValAbsFolder, shortfn);
						OnExportAttachmentValueEvent(e);

						w.WriteElementString("filename", Path.Combine(attachValRelFolder, shortfn));
						// Closes attach_loc first and then attach_value, the reverse of the order
						// they were opened.
						w.WriteEndElement();
						w.WriteEndElement();
						// The counter is passed by ref, so numbering goes on across fields and
						// records.
						attachValCount++;
					} // Attachment
					else if (field.DataType == (uint)Constants.AR_DATA_TYPE_CURRENCY)
					{					
						// A currency field's value must be a CurrencyValue, or the cast throws
						// InvalidCastException.
						CurrencyValue cv = (CurrencyValue)fieldVal;
						w.WriteStartElement("currency");
						w.WriteElementString("currency_value", cv.Value.ToString());
						w.WriteElementString("currency_type", cv.CurrencyCode);
						// The conversion date is written as the number returned by
						// Util.GetARTimestamp.
						w.WriteElementString("currency_date", Util.GetARTimestamp(cv.ConversionDate).ToString());
						// Format: count [id value][id value]... e.g.: 2 1000 USD 1001 EUR 
						string functionalCurrencies = cv.FunctionalCurrencies.Count.ToString();
						// Each functional currency is an object array; its first two items are
						// appended after the count, separated by spaces.
						foreach (object [] funcElement in cv.FunctionalCurrencies)
						{
							functionalCurrencies += String.Format(" {0} {1}", funcElement[0] , funcElement[1]);
						}
						w.WriteElementString("currency_functional", functionalCurrencies);
						w.WriteEndElement();
						
					} // Currency
					else if (field is DiaryField)
					{
						// Diary times use the same 1970-01-01 base as status history, in whole or
						// fractional seconds.
						DateTime baseDate = new DateTime(1970, 1, 1, 0, 0, 0);															
						DiaryList dr = fieldVal as DiaryList;
						
						foreach (DiaryEntry diaryItem in dr)
						{
							w.WriteStartElement("diary");
							TimeSpan spanTime = diaryItem.Time - baseDate;
							w.WriteElementString("date", spanTime.TotalSeconds.ToString());
							w.WriteElementString("user", diaryItem.User);
							// The diary text is passed through XMLCharWriter.EscapeString before
							// WriteElementString writes it.
							w.WriteElementString("diary_content", XMLCharWriter.EscapeString(diaryItem.Text));
							w.WriteEndElement();
						}               
					} // Diary
					else
					{
						// Other fields need UTF-8 conversion
						XMLDataTypeWriter xmlValWriter = XMLDataTypeWriter.CreateWriter(fieldDataType);
						// The remaining types are written by the XMLDataTypeWriter chosen for the
						// field's data type.
						dataString = xmlValWriter.WriteValue(fieldVal);
					}
				} // field is not null:

				// write the plain value if there is one
				if (dataString.Length > 0)
				{
					// Status history, attachment, currency and diary leave dataString empty, so
					// they get no value element; an empty result from any writer also writes none.
					w.WriteElementString("value", dataString);
				}
				// Closes field_value for this field.
				w.WriteEndElement();
			}
			// Closes the entry element, leaving instance open for the next record.
			w.WriteEndElement();
		}

		protected override void WriteFooter(object writer)
		{
			XmlTextWriter w = (XmlTextWriter)writer;
			
			// write closing tags
			w.WriteEndElement();
			// Closes instance, then xform, then the root arsystem_xml_report, the elements
			// WriteHeader left open.
			w.WriteEndElement();
			w.WriteEndElement();
		} // WriteFooter
	} // class XMLDataExporter
}
