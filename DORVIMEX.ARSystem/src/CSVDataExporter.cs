/*
 * Writes form entries to a CSV file: a header line of quoted field names, then one line per entry
 * with one quoted value per field. CreateWriter opens a StreamWriter that the other overrides cast
 * back. Null values become empty fields. Password and encrypted-string fields take their text from
 * the server, and status history values are encoded. Attachments are downloaded to a folder and
 * written as a relative path. Any other value is written with ToString.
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
	/// Summary description for CSVDataExporter.
	/// </summary>
	public class CSVDataExporter : DataExporter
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
			StringBuilder header = new StringBuilder();

			// A comma follows each name except the last: names a, b, c give Q(a),Q(b),Q(c), where
			// Q is Util.QuoteStringForCSV.
			for (int i = 0, n = fieldNames.Count; i < n; i++)
			{
				string fieldName = (string)fieldNames[i];
				// The status history column is headed by the default label instead of the field's
				// own name.
				if(((Field)fieldsMap[fieldName]).Id != (uint)Constants.AR_CORE_STATUS_HISTORY)
					header.AppendFormat("{0}{1}", 
					Util.QuoteStringForCSV(fieldName), (i + 1 == n)? "": ",");
				else
					header.AppendFormat("{0}{1}", 
						Util.QuoteStringForCSV(DataExporter.LABEL_STATUS_HISTORY_DEFAULT_LABEL), (i + 1 == n)? "": ",");
			}
			// do write
			StreamWriter w = (StreamWriter)writer;
			w.WriteLine(header.ToString());

		} // WriteHeader

		protected override void WriteRecord(Server server, object writer, string formName, ArrayList fieldNames,
			Hashtable fieldsMap, EntryFieldValue entry, 
			string attachValAbsFolder, string attachValRelFolder,
			ref bool hasAttachVal, ref int attachValCount, 
			ref uint numExported, ref uint numFailed, ref uint numSkipped)
		{
			StringBuilder csvData = new StringBuilder();
			
			// No comma is written after any field whose name equals the last name in fieldNames,
			// so each line has one comma fewer than it has fields.
			foreach (string fieldName in fieldNames)
			{
				Field field = fieldsMap[fieldName] as Field;
				object fieldVal = entry.FieldValues[field.Id];
				uint fieldDataType = field.DataType;
				string dataString = "";

				// Password and encrypted-string fields are checked before the null test, so their
				// text always comes from server.SecondOperationTime.
				if (field.Id == (uint)Constants.AR_RESERV_PASSWORD ||
					field.Id == (uint)Constants.AR_RESERV_ENCRYPTED_STRING)
				{
					dataString = server.SecondOperationTime(fieldVal, field.Id);
				}
				else if (fieldVal != null && !(fieldVal == DBNull.Value) && 
					fieldVal != Missing.Value) 
				{
					// handle statushistory type - special exception - time format
					if (field.Id == (uint)Constants.AR_CORE_STATUS_HISTORY)
					{
						StatusHistory statusRecord = fieldVal as StatusHistory;	
						// A value that is not a StatusHistory leaves an empty field.
						if (statusRecord != null)
						{
							dataString = statusRecord.Encode();
						}
					}
						// handle attachment type
					else if(field is AttachmentField && fieldVal is Attachment)
					{
						// DownloadAttachmentField to folder, variable is path to file
						hasAttachVal = true;
						Util.EnsureDirExists(attachValAbsFolder);
							
						string filePathName = ((Attachment)fieldVal).Name;
						string filename = Path.GetFileNameWithoutExtension(filePathName);
						string fileext = Path.GetExtension(filePathName);

						// where to save exported attachment values
						string shortfn = filePathName = String.Format("{0}_{1}{2}", 
							filename, attachValCount, fileext);
						filePathName = Path.Combine(attachValAbsFolder, filePathName);
						server.GetEntryBLOB(formName, entry.EntryId,
							field.Id, filePathName);
						// The event index is the sum of the exported, failed and skipped counters,
						// and the event is raised only after the download.
						ExportAttachmentValueEventArgs e = new ExportAttachmentValueEventArgs(numExported + numFailed + numSkipped, 
							entry, field.Id, attachValAbsFolder, shortfn);
						OnExportAttachmentValueEvent(e);
							
						// Unlike ARX output, this text is not escaped here; it is only quoted when
						// the line is built.
						dataString = String.Format("1 {0}", Path.Combine(attachValRelFolder, shortfn));
						// The counter is passed by ref, so the next attachment in any field or
						// record gets the next number.
						attachValCount++;
					} // Attachment
					else
					{
						ARXDataTypeWriter arxValWriter = ARXDataTypeWriter.CreateWriter(fieldDataType);
						// The value's own ToString decides the text, so dates and numbers follow
						// that type's default formatting.
						dataString = fieldVal.ToString();
					}
				}
				// do lineout whole field value
				csvData.AppendFormat("{0}{1}",
					Util.QuoteStringForCSV(dataString), 
					(fieldName.Equals(fieldNames[fieldNames.Count - 1]))? "": ",");
			} // foreach

			// do lineout ended with '\n' char (as WriteLine does)
			StreamWriter w = (StreamWriter)writer;
			// Each record becomes exactly one line.
			w.WriteLine(csvData.ToString());
		} // WriteRecord

		protected override void WriteFooter(object writer)
		{
			// do nothing
		}
	}
}
