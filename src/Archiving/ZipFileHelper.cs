/*
 * Packs a single file, a list of files and folders, or a whole directory tree into a zip archive,
 * and unpacks an archive into a folder; each method returns a bool instead of throwing.
 * CompressFiles is the shared path: CollectFiles flattens its inputs into a file list, then each
 * file is read whole, checksummed and written as one entry. ExtractArchive reads entries in order
 * and writes only those that pass IsWithinTarget.
 */
namespace Archiving
{
	using ICSharpCode.SharpZipLib.Checksum;
	using ICSharpCode.SharpZipLib.Zip;
	using System;
	using System.Collections.Generic;
	using System.IO;

	internal class ZipFileHelper
	{
		/// <summary>
		/// Writes the file as one entry whose name comes from the string table, not from
		/// sourcePath, and returns false without creating zipPath when the source is missing.
		/// </summary>
		public static bool CompressFile(string sourcePath, string zipPath, int level, int bufferSize)
		{
			bool result;
			if (!File.Exists(sourcePath))
			{
				result = false;
			}
			else
			{
				FileStream fileStream = new FileStream(sourcePath, FileMode.Open, FileAccess.Read);
				byte[] buffer = new byte[bufferSize];
				FileStream baseOutputStream = File.Create(zipPath);
				ZipOutputStream zipOutputStream = new ZipOutputStream(baseOutputStream);
				zipOutputStream.PutNextEntry(new ZipEntry(ResourceStrings.StringTable.GetString(5444)));
				zipOutputStream.SetLevel(level);
				// num counts bytes copied, and the loop stops once it reaches the file length; a
				// 5000-byte file with a 2048-byte buffer takes reads of 2048, 2048 and 904.
				int num = fileStream.Read(buffer, 0, buffer.Length);
				zipOutputStream.Write(buffer, 0, num);
				result = true;
				try
				{
					while ((long)num < fileStream.Length)
					{
						int num2 = fileStream.Read(buffer, 0, buffer.Length);
						zipOutputStream.Write(buffer, 0, num2);
						num += num2;
					}
				}
				catch (Exception)
				{
					result = false;
				}
				finally
				{
					zipOutputStream.Finish();
					zipOutputStream.Close();
					fileStream.Close();
				}
			}
			return result;
		}

		/// <summary>
		/// Skips null or empty paths and adds any path that is not an existing directory as a file.
		/// A directory adds its files first and then recurses into its subdirectories, and
		/// duplicates are kept.
		/// </summary>
		private static void CollectFiles(string[] paths, List<string> files)
		{
			string[] array = paths;
			foreach (string text in array)
			{
				if (text == null || text.Equals(""))
				{
					continue;
				}
				if (!Directory.Exists(text))
				{
					files.Add(text);
					continue;
				}
				string[] subFiles = Directory.GetFiles(text);
				CollectFiles(subFiles, files);
				CollectFiles(Directory.GetDirectories(text), files);
			}
		}

		public static bool CompressFiles(string[] paths, string zipPath)
		{
			List<string> list = new List<string>();
			CollectFiles(paths, list);
			// Only steps inside this try turn exceptions into false; CollectFiles above can still
			// throw.
			try
			{
				ZipOutputStream zipOutputStream = new ZipOutputStream(File.Create(zipPath));
				Crc32 crc = new Crc32();
				zipOutputStream.SetLevel(6);
				foreach (string item in list)
				{
					FileStream fileStream = File.OpenRead(item);
					// Each file is loaded whole so that its size and CRC are set on the entry
					// before PutNextEntry writes the entry header.
					byte[] array = new byte[fileStream.Length];
					fileStream.Read(array, 0, array.Length);
					// The entry name is the full path with two string-table substrings removed, so
					// the folder layout stored in the archive depends on those values.
					string name = item.Replace(ResourceStrings.StringTable.GetString(5468), "");
					name = name.Replace(ResourceStrings.StringTable.GetString(5532), "");
					ZipEntry zipEntry = new ZipEntry(name);
					zipEntry.DateTime = DateTime.Now;
					zipEntry.Size = fileStream.Length;
					fileStream.Close();
					crc.Reset();
					crc.Update(array);
					zipEntry.Crc = crc.Value;
					zipOutputStream.PutNextEntry(zipEntry);
					zipOutputStream.Write(array, 0, array.Length);
				}
				zipOutputStream.Finish();
				zipOutputStream.Close();
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// With AllDirectories, GetFiles already lists every file in the tree, so CollectFiles only
		/// sees files here.
		/// </summary>
		public static bool CompressDirectory(string directoryPath, string zipPath)
		{
			return CompressFiles(Directory.GetFiles(directoryPath, "*", SearchOption.AllDirectories), zipPath);
		}

		public static bool ExtractArchive(string zipPath, string targetDirectory)
		{
			ZipInputStream zipInputStream = null;
			FileStream fileStream = null;
			try
			{
				zipInputStream = new ZipInputStream(File.OpenRead(zipPath));
				while (true)
				{
					ZipEntry nextEntry;
					if ((nextEntry = zipInputStream.GetNextEntry()) != null)
					{
						Directory.CreateDirectory(targetDirectory);
						string directoryName = Path.GetDirectoryName(targetDirectory);
						string fileName = Path.GetFileName(nextEntry.Name);
						Directory.CreateDirectory(directoryName);
						// Entry names are appended with no separator added, so targetDirectory is
						// expected to end with one: C:\out\ plus docs/a.txt gives
						// C:\out\docs/a.txt.
						string entryPath = targetDirectory + nextEntry.Name;
						// Folder entries, which have no file part, are skipped, as are names that
						// resolve outside the target: with target C:\out\, the entry ../x.txt
						// resolves to C:\x.txt and is not written.
						if (fileName != string.Empty && IsWithinTarget(targetDirectory, entryPath))
						{
							Directory.CreateDirectory(Path.GetDirectoryName(entryPath));
							fileStream = File.Create(entryPath);
							int num = 2048;
							byte[] array = new byte[num];
							while (true)
							{
								num = zipInputStream.Read(array, 0, array.Length);
								if (num <= 0)
								{
									break;
								}
								fileStream.Write(array, 0, num);
							}
							fileStream.Close();
						}
						continue;
					}
					zipInputStream.Close();
					return true;
				}
			}
			catch (Exception)
			{
				// A read that fails partway leaves both streams open unless they are closed here.
				if (fileStream != null) fileStream.Close();
				if (zipInputStream != null) zipInputStream.Close();
				return false;
			}
		}

		private static bool IsWithinTarget(string targetDirectory, string entryPath)
		{
			string basePath = Path.GetFullPath(targetDirectory);
			return Path.GetFullPath(entryPath).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
		}
	}
}
