/*
 * Writes form entries to a text file in ARX form: a header of charset, schema name, field labels,
 * field ids and data type names, then one DATA line per entry, and no footer. CreateWriter opens a
 * StreamWriter, and every other override casts its writer argument back to StreamWriter.
 * WriteRecord turns each field value into text by field id and type. Attachment values are
 * downloaded into a folder and referred to by a relative path, and the shared attachValCount keeps
 * their file names apart.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using DORVIMEX.ARSystem;
using System.Text;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// Summary description for ARXDataExporter.
	/// </summary>
	public class ARXDataExporter : DataExporter
	{


		protected override object CreateWriter(string filePath, Encoding encoding,
			bool isAppendMode)
		{
			return new StreamWriter(filePath, isAppendMode, encoding);
		} // CreateWriter

		protected override void CloseWriter(object writer)
		{
			((StreamWriter)writer).Close();
		} // CloseWriter

		protected override void WriteHeader(string formName, string serverCharSet, ArrayList fieldNames,
			Hashtable fieldsMap, object writer)
		{
			StringBuilder arxHeader = new StringBuilder();

			// write ARE information
			// CHAR-SET $CharSetPage$\n
			// SCHEMA $SCHEMA-NAME$\n
			// FIELDS "1" "7" ... \n
			// FLD-ID 1 7 ... \n
			// DTYPES CHAR INT ... \n
			arxHeader.AppendFormat("CHAR-SET {0}\n", serverCharSet);	// line break on end
			// The form name is wrapped in double quotes, so SCHEMA reads as one token even when
			// the name has spaces.
			arxHeader.AppendFormat("SCHEMA \"{0}\"\n", formName);	// line break on end
			arxHeader.Append("FIELDS");

			// The status history field is labelled with the default label rather than its own
			// name; every other name goes through Util.EscapeFieldNameForARX.
			foreach (string fieldName in fieldNames)
				if(((Field)fieldsMap[fieldName]).Id != (uint)Constants.AR_CORE_STATUS_HISTORY)
					arxHeader.AppendFormat(" \"{0}\"", 
					Util.EscapeFieldNameForARX(fieldName));
				else
					arxHeader.AppendFormat(" \"{0}\"", DataExporter.LABEL_STATUS_HISTORY_DEFAULT_LABEL);
			arxHeader.Append("\n");

			arxHeader.Append("FLD-ID");
			// FLD-ID and DTYPES walk the same fieldNames list as FIELDS, so the nth label, id and
			// type all describe the same field.
			foreach (string fieldName in fieldNames)
				arxHeader.AppendFormat(" {0}", ((Field)fieldsMap[fieldName]).Id);		
			arxHeader.Append("\n");

			arxHeader.Append("DTYPES");
			foreach (string fieldName in fieldNames)
				arxHeader.AppendFormat(" {0}", 
					ARXDataTypeWriter.GetDataTypeString(((Field)fieldsMap[fieldName]).DataType));		
			arxHeader.Append("\n");

			// do write
			StreamWriter w = (StreamWriter)writer;
			// The header already ends in "\n", so WriteLine's own line terminator leaves a blank
			// line before the first DATA line.
			w.WriteLine(arxHeader.ToString());
		} // WriteHeader

		protected override void WriteRecord(Server server, object writer, string formName, ArrayList fieldNames,
			Hashtable fieldsMap, EntryFieldValue entry, 
			string attachValAbsFolder, string attachValRelFolder,
			ref bool hasAttachVal, ref int attachValCount, 
			ref uint numExported, ref uint numFailed, ref uint numSkipped)
		{
			StringBuilder arxData = new StringBuilder();

			arxData.Append("DATA");
			
			foreach (string fieldName in fieldNames)
			{
				// Every name in fieldNames must map to a Field in fieldsMap, and entry.FieldValues
				// is indexed by that field's Id.
				Field field = fieldsMap[fieldName] as Field;
				object fieldVal = entry.FieldValues[field.Id];
				uint fieldDataType = field.DataType;
				string dataString = "";

				// Password and encrypted-string fields are tested first, so even a null value for
				// them goes to server.SecondOperationTime and is never escaped here.
				if (field.Id == (uint)Constants.AR_RESERV_PASSWORD ||
					field.Id == (uint)Constants.AR_RESERV_ENCRYPTED_STRING)
				{
					dataString = server.SecondOperationTime(fieldVal, field.Id);
				}
				else if (fieldVal == null || fieldVal == DBNull.Value || fieldVal == Missing.Value) 
				{
					// values must be quoted with brackets...
					dataString = ARXCharWriter.EscapeString(dataString);
				}
				else if (field.Id == (uint)Constants.AR_CORE_STATUS_HISTORY)
				{
					// string and (int)User and Time encoding
					StatusHistory statusRecord = fieldVal as StatusHistory;		
					// A status history value that is not a StatusHistory leaves dataString empty,
					// and that empty string is still escaped.
					if (statusRecord != null)
					{
						dataString = statusRecord.Encode();
					}
					dataString = ARXCharWriter.EscapeString(dataString);
				}
					// handle attachment type
				else if(field is AttachmentField && fieldVal is Attachment)
				{
					// DownloadAttachmentField to folder, variable is path to file
					hasAttachVal = true;
					Util.EnsureDirExists(attachValAbsFolder);
							
					// Example: an attachment named report.pdf with attachValCount 3 is saved as
					// report_3.pdf in attachValAbsFolder.
					string filePathName = ((Attachment)fieldVal).Name;
					string filename = Path.GetFileNameWithoutExtension(filePathName);
					string fileext = Path.GetExtension(filePathName);

					// where to save exported attachment values
					string shortfn = filePathName = String.Format("{0}_{1}{2}", 
						filename, attachValCount, fileext);
					filePathName = Path.Combine(attachValAbsFolder, filePathName);
					server.GetEntryBLOB(formName, entry.EntryId,
						field.Id, filePathName);
					// The event is raised only after the download, and its index is the sum of the
					// exported, failed and skipped counters.
					ExportAttachmentValueEventArgs e = new ExportAttachmentValueEventArgs(numExported + numFailed + numSkipped, 
						entry, field.Id, attachValAbsFolder, shortfn);
					OnExportAttachmentValueEvent(e);
							
					// The record holds "1 " and then the relative path, for example 1 followed by
					// attachValRelFolder combined with report_3.pdf.
					dataString = String.Format("1 {0}", Path.Combine(attachValRelFolder, shortfn));
					dataString = ARXCharWriter.EscapeString(dataString);

					// attachValCount is passed by ref, so the number keeps rising across fields
					// and records and each saved file gets its own name.
					attachValCount++;
				} // Attachment
				else 
				{					
					// Other fields need UTF-8 conversion
					ARXDataTypeWriter arxValWriter = ARXDataTypeWriter.CreateWriter(fieldDataType);
					// The remaining types are written by the ARXDataTypeWriter chosen for the
					// field's data type, with no further escaping here.
					dataString = arxValWriter.WriteValue(fieldVal);
				}
				// do lineout whole field value
				arxData.AppendFormat(" {0}",dataString);
			} // foreach

			// do lineout ended with '\n' char (as WriteLine does)
			StreamWriter w = (StreamWriter)writer;
			// Field values follow "DATA" in fieldNames order, each preceded by one space.
			w.WriteLine(arxData.ToString());
		} // WriteRecord

		protected override void WriteFooter(object writer)
		{
			// do nothing
		}
	} // class ARXDataExporter
}
