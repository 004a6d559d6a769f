using System;
using System.Collections;
using System.Collections.Specialized;
using System.Reflection;
using System.IO;

using DORVIMEX.ARSystem;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// These event arguments mark the three stages of Load: start, one call per data line, and end.
	/// </summary>
	internal class BeginLoadingEventArgs : EventArgs
	{
		public BeginLoadingEventArgs() {}
	}

	internal class LoadDataLineEventArgs : EventArgs
	{
		private string _dataLine;

		public LoadDataLineEventArgs(string dataLine)
		{
			_dataLine = dataLine;
		}		
		
		public string DataLine
		{ get { return _dataLine; } }
	}

	internal class AfterLoadedEventArgs : EventArgs
	{
		public AfterLoadedEventArgs() {}		
	}

	
	/// <summary>
	/// Reads a named manifest resource from the assembly that holds ARControlStruct. Subclasses
	/// subscribe to the events to build their data, and Load raises them in order.
	/// </summary>
	internal abstract class DataLoader
	{
		public event BeginLoadingEventHandler _beginLoadingEH;
		public event LoadDataLineEventHandler _loadDataLineEventEH;
		public event AfterLoadedEventHandler _afterLoadedEH;	
		
		string _dataFileName;

		public DataLoader(string dataFileName)
		{
			_dataFileName = dataFileName;					
		}

		public void Load()
		{			
			// manifest resources stream of this assembly, where dataFile is located
			Assembly resourceAssembly = Assembly.GetAssembly(typeof(ARControlStruct));

			resourceAssembly.GetManifestResourceNames();
			// GetManifestResourceStream returns null when the name is not found; the StreamReader
			// constructor then throws inside the try block, and no data line is loaded.
			Stream dataResourceStream = resourceAssembly.GetManifestResourceStream(_dataFileName);

			if (_beginLoadingEH != null)
			{
				_beginLoadingEH(this, new BeginLoadingEventArgs() );
			}

			try
			{
				using (StreamReader sr = new StreamReader( dataResourceStream ))
				{
					string line;

					while ( (line = sr.ReadLine()) != null )
					{
						// Lines are trimmed first, so indented comment markers and whitespace-only
						// lines are skipped as well.
						line = line.Trim();
						// skip comments or empty lines
						if(line.Length==0 || line.StartsWith("#"))
							continue;
											
						// raise event if event handler is registered, 
						// data loader will store data lines
						if (_loadDataLineEventEH != null)
						{
							_loadDataLineEventEH(this, new LoadDataLineEventArgs(line));
						}				
					}				
				}
			}
			catch(Exception ex)
			{
				Console.WriteLine("The file could not be read:");
				Console.WriteLine(ex.Message);
			}

			// do before closing
			if (dataResourceStream != null)
				dataResourceStream.Close();
		
			// do after file is closed
			if (_afterLoadedEH != null)
			{
				_afterLoadedEH(this, new AfterLoadedEventArgs() );
			}
		}

	}

	internal class ArrayListDataLoader : DataLoader
	{		
		ArrayList _dataLines;

		/// <summary>
		/// The handlers are attached before Load runs in the constructor, so data is ready once
		/// construction ends. Begin-loading must fire first because it creates the list.
		/// </summary>
		public ArrayListDataLoader(string dataFileName) : base(dataFileName)
		{
			// handling events
			_beginLoadingEH += new BeginLoadingEventHandler(OnBeginLoading);
			_loadDataLineEventEH += new LoadDataLineEventHandler(OnLoadDataLine);
			_afterLoadedEH  += new AfterLoadedEventHandler(OnAfterLoaded);

			Load();
		}

		internal void OnBeginLoading(object sender, BeginLoadingEventArgs e)
		{
			ArrayListDataLoader dl = (ArrayListDataLoader)sender;
			dl._dataLines = new ArrayList();
		}


		internal void OnLoadDataLine(object sender, LoadDataLineEventArgs e)
		{
			ArrayListDataLoader dl = (ArrayListDataLoader)sender;
			// just adding...
			dl._dataLines.Add(e.DataLine);
		}

		internal void OnAfterLoaded(object sender, AfterLoadedEventArgs e)
		{
			// make sorting
			ArrayListDataLoader dl = (ArrayListDataLoader)sender;
			// Lines are sorted ordinally by their default string comparison, so the file order is
			// not kept.
			dl._dataLines.Sort();
		}


		public ArrayList Data
		{ get { return _dataLines; } }
	}

	internal class TupleDataLoader : DataLoader
	{		
		ArrayList _tuples;

		public TupleDataLoader(string dataFileName) : base(dataFileName)
		{
			// handling events
			_beginLoadingEH += new BeginLoadingEventHandler(OnBeginLoading);
			_loadDataLineEventEH += new LoadDataLineEventHandler(OnLoadDataLine);
			_afterLoadedEH  += new AfterLoadedEventHandler(OnAfterLoaded);

			Load();
		}

		internal void OnBeginLoading(object sender, BeginLoadingEventArgs e)
		{
			TupleDataLoader dl = (TupleDataLoader)sender;
			dl._tuples = new ArrayList();
		}


		internal void OnLoadDataLine(object sender, LoadDataLineEventArgs e)
		{
			// just adding...
			_tuples.Add(LineParts(e.DataLine));
		}

		internal void OnAfterLoaded(object sender, AfterLoadedEventArgs e)
		{
			// make sorting
			TupleDataLoader dl = (TupleDataLoader)sender;
			// Rows are ArrayLists, which do not compare, so they are sorted by their first part,
			// the key column, as the lines of ArrayListDataLoader are sorted.
			dl._tuples.Sort(new KeyComparer());
		}

		// Compares two rows by their first parts with the default comparison.
		private class KeyComparer : IComparer
		{
			public int Compare(object x, object y)
			{
				return Comparer.Default.Compare(((ArrayList)x)[0], ((ArrayList)y)[0]);
			}
		}


		public ArrayList Data
		{ get { return _tuples; } }


		// Tabeled line separated by the '|' characters
		internal static ArrayList LineParts(string str)
		{
			// Split keeps empty parts. For example, "a||b" gives the three parts a, empty and b,
			// each trimmed.
			string[] strArr = str.Split('|');

			for (int i = 0, n = strArr.Length; i < n; i++ )
				strArr[i] = strArr[i].Trim();

			return new ArrayList(strArr);
		}
	}

	internal class DictionaryDataLoader : DataLoader
	{		
		IDictionary _dict;

		public DictionaryDataLoader(string dataFileName) : base(dataFileName)
		{
			// handling events
			_beginLoadingEH += new BeginLoadingEventHandler(OnBeginLoading);
			_loadDataLineEventEH += new LoadDataLineEventHandler(OnLoadDataLine);
			_afterLoadedEH  += new AfterLoadedEventHandler(OnAfterLoaded);

			Load();
		}

		internal void OnBeginLoading(object sender, BeginLoadingEventArgs e)
		{
			DictionaryDataLoader dl = (DictionaryDataLoader)sender;
			// HybridDictionary is case-sensitive by default, so keys differing only in case are
			// kept apart.
			dl._dict = new HybridDictionary();
		}


		internal void OnLoadDataLine(object sender, LoadDataLineEventArgs e)
		{
			// dataline is always | delimited tabele
			ArrayList lineParts = TupleDataLoader.LineParts(e.DataLine);
			// the first part is the key
			_dict[lineParts[0] as string] = lineParts;
		}

		internal void OnAfterLoaded(object sender, AfterLoadedEventArgs e)
		{
		}


		public IDictionary Data
		{ get { return _dict; } }

		// Tabeled line separated by the '|' characters
		private ArrayList LineParts(string str)
		{
			string[] strArr = str.Split('|');

			for (int i = 0, n = strArr.Length; i < n; i++ )
				strArr[i] = strArr[i].Trim();

			return new ArrayList(strArr);
		}
	}
}
