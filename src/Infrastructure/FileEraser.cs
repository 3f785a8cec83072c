/*
 * Deletes files whose paths are queued in the saved FileEraserFiles setting. A path that still
 * exists after an attempt stays queued, so it is tried again on the next construction or
 * finalization.
 */
using System;
using System.IO;
using DRANEREL.Properties;

namespace DRANEREL.Infrastructure
{
	/// <summary>
	/// Klasa służąca do usuwania plików tymczasowych
	/// </summary>
	public class FileEraser
	{
		public FileEraser()
		{
			TryDelete();
		}

		~FileEraser()
		{
			TryDelete();
		}

		public void EraseFile(string filename)
		{
			Settings.Default.FileEraserFiles.Add(filename);
		}

		public void TryDelete()
		{
			if (Settings.Default.FileEraserFiles == null)
			{
				Settings.Default.FileEraserFiles = new System.Collections.Specialized.StringCollection();
			}
			// Iterates backwards so RemoveAt(i) never shifts indexes still to be visited.
			for (int i = Settings.Default.FileEraserFiles.Count - 1; i >= 0; i--)
			{
				string file = Settings.Default.FileEraserFiles[i];
				try
				{
					File.Delete(file);
				}
				catch (Exception)
				{ }
				if (!File.Exists(file))
				{
					Settings.Default.FileEraserFiles.RemoveAt(i);
				}
			}
			Settings.Default.Save();
		}
	}
}
