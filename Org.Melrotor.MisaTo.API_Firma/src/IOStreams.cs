using System.Collections.Generic;
using System.IO;


using Org.Melrotor.MisaTo.MelrotorCrypto;

namespace Org.Melrotor.MisaTo.API_Firma
{
	/*
	 * Clase para manejar todas las entradas y salidas de un proceso
	 * basado en streams
	 */

	/// <summary>
	/// Class for managing input an output streams on a signing process
	/// This class can manage more than one I/O stream
	/// </summary>
	public class IOStreams
	{
		/// <summary>
		/// One pool entry: a path, plus a stream while the entry is open.
		/// </summary>
		internal class InternalStream
		{
			internal InternalStream() { }

			public InternalStream(string path) : 
				this()
			{
				this.path = path;
			}

			internal string path;
			internal Stream stream;

			internal FileAccess mode;
		}

		/// <summary>
		/// Entries are keyed by caller-chosen names such as "outfile" and "signfile".
		/// </summary>
		internal Dictionary<string, InternalStream> iStreams;

		public IOStreams()
		{
			iStreams = new Dictionary<string, InternalStream>();
		}

		/// <summary>
		/// Specify if the program will create no previously created paths when needed, or throws a exception
		/// </summary>
		public bool createRecursivePath = true;

		/// <summary>
		/// Adds a new file entry to the pool 
		/// </summary>
		/// <param name="name">Entry name which will be used to refer this stream</param>
		/// <param name="filename">file name for this entry</param>
		public void Add(string name, string filename)
		{
			// Re-adding a name closes the old stream and replaces the entry with the new path.
			if(iStreams.ContainsKey(name))
				ForceClose(name);

			iStreams[name] = new InternalStream(filename);
		}

		/// <summary>
		/// Add a new stream entry to the pool
		/// </summary>
		/// <param name="name">Entry name which will be used to refer this stream</param>
		/// <param name="toWriteIn">Input stream</param>
		public void Add(string name, Stream toWriteIn)
		{
			Add(name, toWriteIn, null);
		}

		/// <summary>
		/// Add a new stream entry to the pool
		/// </summary>
		/// <param name="name">Entry name which will be used to refer this stream</param>
		/// <param name="toWriteIn">Input stream</param>
		/// <param name="filename">file name for this entry</param>
		public void Add(string name, Stream toWriteIn, string filename)
		{
			// As with the path overload, a duplicate name closes the existing stream and the
			// new stream replaces the entry.
			if (iStreams.ContainsKey(name))
			{
				ForceClose(name);
				iStreams.Remove(name);
			}

			InternalStream stream = new InternalStream();
			stream.stream = toWriteIn;

			if(filename != null)
				stream.path = filename;

			// Records the access the stream allows; the stream is not opened again here.
			stream.mode = toWriteIn.CanWrite? FileAccess.ReadWrite : FileAccess.Read;

			iStreams.Add(name, stream);
		}

		/// <summary>
		/// Force an entry to close
		/// </summary>
		/// <param name="name">Entry name</param>
		void ForceClose(string name)
		{
			if (iStreams.ContainsKey(name))
			{
				Stream inner = iStreams[name].stream;
				if(inner != null)
				{
					ForceClose(inner);
					iStreams[name].stream = null;
				}
			}
		}

		/// <summary>
		/// Force a stream to close
		/// </summary>
		/// <param name="stream">Stream to be closed</param>
		void ForceClose(Stream stream)
		{
			// Close errors are swallowed so cleanup of the other entries can continue.
			if (stream == null)
				return;

			try
			{
				stream.Close();
			}
			catch
			{}
		}

		/// <summary>
		/// Specify if an entry exists
		/// </summary>
		/// <param name="name">Entry name</param>
		/// <returns>True if the entry exists</returns>
		public bool Exists(string name)
		{
			return iStreams.ContainsKey(name);
		}

		/// <summary>
		/// Specify if an entry is open
		/// </summary>
		/// <param name="name">Entry name</param>
		/// <returns>True if the entry exists and is open</returns>
		public bool isOpen(string name)
		{
			if (!iStreams.ContainsKey(name))
				return false;

			if (iStreams[name].stream == null)
				return false;

			return true;
		}

		/// <summary>
		/// Returns a stream object from an entry
		/// </summary>
		/// <param name="name">Entry name</param>
		/// <returns>Stream object</returns>
		public Stream GetStream(string name)
		{
			if (!Exists(name))
				return null;

			if (!isOpen(name))
				return null;

			return iStreams[name].stream;
		}


		/// <summary>
		/// Deletes an entry
		/// </summary>
		/// <param name="name">Entry name</param>
		public void Remove(string name)
		{
			if (iStreams.ContainsKey(name))
			{
				// Closes before removing, so an entry's stream is never dropped while still open.
				Close(name);
				iStreams.Remove(name);
			}
		}

		/// <summary>
		/// Closes an entry
		/// </summary>
		/// <param name="name">Entry name</param>
		public void Close(string name)
		{
			ForceClose(name);
		}

		/// <summary>
		/// Closes every open entry and removes it from the pool
		/// </summary>
		public void CloseAll()
		{
			CloseAll(true);
		}

		/// <summary>
		/// Closes entries and removes them from the pool
		/// </summary>
		/// <param name="onlyOpen">Only closes and removes the open entries</param>
		public void CloseAll(bool onlyOpen)
		{
			List<string> toDel = new List<string>();
			// Names are collected first because the dictionary can't be changed while it is being
			// enumerated.
			foreach (string name in iStreams.Keys)
				if (!onlyOpen || isOpen(name))
				{
					ForceClose(name);
					toDel.Add(name);
				}

			foreach (string name in toDel) 
				iStreams.Remove(name);
		}

		/// <summary>
		/// Closes the open entries, deletes their files and empties the pool
		/// </summary>
		public void EraseAllOpen()
		{
			// Only entries still open have their file deleted; closed entries are just dropped
			// from the pool.
			foreach (KeyValuePair<string, InternalStream> pair in iStreams)
			{
				if (isOpen(pair.Key))
				{
					if(pair.Value.stream != null)
						ForceClose(pair.Key);

					try
					{
						File.Delete(pair.Value.path);
					}
					catch { }
				}
			}
			iStreams.Clear();
		}


		/// <summary>
		/// Opens an entry
		/// </summary>
		/// <param name="name">Entry Name</param>
		/// <param name="mode">Open mode</param>
		/// <returns>Stream</returns>
		public Stream Open(string name, FileMode mode)
		{
			if (!iStreams.ContainsKey(name))
				return null;

			FileAccess fileAccess = FileAccess.Read;
			switch (mode)
			{
				case FileMode.Append : fileAccess = FileAccess.Write; break;
				case FileMode.Create : fileAccess = FileAccess.Write; break;
				case FileMode.CreateNew : fileAccess = FileAccess.Write; break;
				case FileMode.Open : fileAccess = FileAccess.Read; break;
				case FileMode.OpenOrCreate : fileAccess = FileAccess.ReadWrite; break;
				case FileMode.Truncate : fileAccess = FileAccess.Write; break;
			}

			// Any earlier stream for the entry is closed before the file is opened again.
			Close(name);
			string path = iStreams[name].path;
			// Creates missing parent folders when createRecursivePath is set; otherwise a missing
			// folder makes the FileStream call fail.
			EnsurePath(Directory.GetParent(path).FullName);
			FileStream fs = new FileStream(iStreams[name].path, mode, fileAccess);
			iStreams[name].stream = fs;
			iStreams[name].mode = fileAccess;

			return fs;
		}

		void EnsurePath(string outPath)
		{
			if (createRecursivePath)
			{
				CryptoUtils.createRecursiveFolder(outPath);
			}
		}

		/// <summary>
		/// Returns a stream entry
		/// Deprecated. Use GetStream in new code
		/// </summary>
		/// <param name="name">Entry name</param>
		/// <returns>Stream</returns>
		public Stream this[string name]
		{
			get
			{
				if (!iStreams.ContainsKey(name))
					return null;

				return iStreams[name].stream;
				
			}
		}
	}
}
