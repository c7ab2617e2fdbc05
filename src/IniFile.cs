/*
 * Holds a text file as an in-memory list of lines and offers section lookup, keyed value reads and
 * writes, section listing and XML export over that list. The path constructor loads each line with
 * its trailing whitespace trimmed. Every edit changes only fileItems until Save writes the list
 * back to fileName. Lookups go through FindItem to locate a section header line and FindAssignment
 * to scan forward from it. Both compare trimmed lines and return -1 when nothing matches.
 */
using System;
using System.Text;
using System.IO;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace App
		{
		public class IniFile
			{
			/// <summary>
			/// Built once in the parameterless constructor and used only by GetSectionNames and
			/// ToXml.
			/// </summary>
			Regex plainItemRegex;
			Regex keyValueItemRegex;
			/// <summary>
			/// One entry per line of the file; indexes returned by FindItem and FindAssignment
			/// point into this list and go stale after any insert or removal.
			/// </summary>
			List<string> fileItems = new List<string>();
			string fileName = string.Empty;
			/// <summary>
			/// This initializer runs before the constructor body, which needs the value to build
			/// EndStringDelimiter and both regexes.
			/// </summary>
			string StartStringDelimiter = StringDecryptor.Decrypt(115);
			string EndStringDelimiter = string.Empty;

			/// <summary>
			/// The path constructor chains here first, so the regexes exist before any line is
			/// read.
			/// </summary>
			public IniFile()
				{
				EndStringDelimiter = string.Concat(StringDecryptor.Decrypt(120), StartStringDelimiter, StringDecryptor.Decrypt(131));

				plainItemRegex = new Regex(string.Concat(new string[] { StringDecryptor.Decrypt(166), StartStringDelimiter, StringDecryptor.Decrypt(243), EndStringDelimiter, StringDecryptor.Decrypt(252) }));
				keyValueItemRegex = new Regex(string.Concat(StringDecryptor.Decrypt(255), EndStringDelimiter, StringDecryptor.Decrypt(252)));
				}

			/// <summary>
			/// Throws IOException when the path does not exist; otherwise reads with
			/// Encoding.Default, the same encoding Save writes with.
			/// </summary>
			public IniFile(string newFileName) : this()
				{
				if (!File.Exists(newFileName))
					{
					throw new IOException(string.Concat(StringDecryptor.Decrypt(328), newFileName, StringDecryptor.Decrypt(339)));
					}
				// Read in the file if it exists

				fileName = newFileName;

				using(StreamReader input = new StreamReader(newFileName, Encoding.Default))
					{
					while (!input.EndOfStream)
						fileItems.Add(input.ReadLine().TrimEnd());
					}
				}

			/// <summary>
			/// Returns false only when no path is set. An IOException is rewrapped with FilePath in
			/// the message and kept as the inner exception; any other failure becomes an
			/// IOException without it.
			/// </summary>
			public bool Save()
				{
				if (fileName == "")
					return false;
				// Output the new file. This can throw an exception which you should catch
				try
					{
					using(StreamWriter fileOut = new StreamWriter(fileName, false, Encoding.Default))
						{
						foreach (string currentLine in fileItems)
							fileOut.WriteLine(currentLine);
						}
					}
				catch (IOException e) {throw new IOException(string.Concat(StringDecryptor.Decrypt(1), FilePath), e);}
				catch {throw new IOException(string.Concat(StringDecryptor.Decrypt(1), FilePath));}
				return true;
				}

			/// <summary>
			/// Setting this redirects the next Save without reloading fileItems.
			/// </summary>
			public string FilePath
				{
				get {return fileName;}
				set {fileName = value;}
				}

			public string GetFileName()
				{
				return Path.GetFileName(fileName);
				}

			/// <summary>
			/// With ignoreCase false, both itemName and each line are lowercased, so the match
			/// ignores case; with true the comparison is exact. Blank lines are skipped.
			/// </summary>
			int FindItem(string itemName, bool ignoreCase)
				{
				if (!ignoreCase)
					itemName = itemName.ToLower();
				for (int i = 0; i < fileItems.Count; i++)
					{
					string s = fileItems[i].Trim();
					if (s == "")
						continue;
					if (!ignoreCase)
						s = s.ToLower();
					if (s == string.Concat(StringDecryptor.Decrypt(52), itemName, StringDecryptor.Decrypt(55)))
						return i;
					}
				return -1;
				}
				
			/// <summary>
			/// itemName is always lowercased and FindItem is called with false, so the section
			/// match ignores case whatever the flag says. The scan stops with -1 at the next line
			/// containing the section marker.
			/// </summary>
			int FindAssignment(string itemName, string oldValue, bool ignoreCase)
				{
				itemName = itemName.ToLower();
				if (!ignoreCase)
					oldValue = oldValue.ToLower();
				int index = FindItem(itemName, false);

				if (index < 0)
					return -1;
				int i = index + 1;
				while(i < fileItems.Count)
					{
					string s = fileItems[i].Trim();
					if (s == "")
						{
						i++;
						continue;
						}
					if (!ignoreCase)
						s = s.ToLower();
					// Make sure before we're checking for assignments there are no plain assignments hiding in here (USE THE RIGHT METHODS!!!)
					if (s.Contains(StringDecryptor.Decrypt(52)))
						return -1;
					// Lines matching this pattern are skipped as keys. The test is a substring
					// test, so a longer key ending in oldValue also matches.
					if (!Regex.IsMatch(s, string.Concat(StringDecryptor.Decrypt(58), StartStringDelimiter, StringDecryptor.Decrypt(55))))
						{
						if (s.Contains(string.Concat(oldValue, StringDecryptor.Decrypt(75))))
							return i;
						}
					i++;
					}
				return -1;				
				}

			/// <summary>
			/// Prepends the first character of StartStringDelimiter to the first matching line,
			/// leaving the rest of the line unchanged; returns false when no line is found.
			/// </summary>
			public bool InsertKeyValue(string itemName, string oldValue, bool ignoreCase)
				{
				int i = FindAssignment(itemName, oldValue, ignoreCase);
				if (i < 0)
					return false;
				fileItems[i] = string.Concat(StartStringDelimiter[0], fileItems[i]);
				return true;
				}

			/// <summary>
			/// Only the first matching line in the section is removed; later duplicates stay.
			/// </summary>
			public bool RemoveKey(string itemName, string oldValue, bool ignoreCase)
				{
				int i = FindAssignment(itemName, oldValue, ignoreCase);
				if (i < 0)
					return false; ;

				fileItems.RemoveAt(i);					//	Just delete the line where the finder has localized
				return true;
				}

			/// <summary>
			/// Returns "" both when the key is missing and when its value is empty, so callers
			/// cannot tell these apart.
			/// </summary>
			public string GetValue(string itemName, string oldValue, bool ignoreCase)
				{
				int i = FindAssignment(itemName, oldValue, ignoreCase);
				if (i < 0)
					return  "";
				// Just split the thing for return;
				int indexOfEquals = fileItems[i].IndexOf(StringDecryptor.Decrypt(75), StringComparison.Ordinal);
				if (indexOfEquals < 0)
					return  "";
				return fileItems[i].Substring(indexOfEquals + 1).Trim();
				}

			/// <summary>
			/// Writes oldValue, the separator and newValue as one line. When the section is
			/// missing, a header built from the lowercased itemName and this line are appended to
			/// the end of the list.
			/// </summary>
			public bool SetValue(string itemName, string oldValue, string newValue, bool ignoreCase)
				{
				itemName = itemName.ToLower();
				if (!ignoreCase)
					oldValue = oldValue.ToLower();
				int indexOfDisabledAssignment = -1;

				// Find the section
				int indexOfSection = FindItem(itemName, false);
				if (indexOfSection < 0)
					{
					// Section missing, append it together with the assignment
					fileItems.Add(string.Concat(StringDecryptor.Decrypt(52), itemName, StringDecryptor.Decrypt(55)));
					fileItems.Add(string.Concat(oldValue, StringDecryptor.Decrypt(75), newValue));
					return true;
					}

				// Find existing assignment of name = oldValue
				int indexOfExistingAssignment = FindAssignment(itemName, oldValue, ignoreCase);

				// A marked line is only considered when FindAssignment found nothing; once a live
				// match exists, marked lines fall through to the substring check below.
				for (int i = indexOfSection + 1; i < fileItems.Count; i++)
					{
					string s = fileItems[i].Trim();
					if (!ignoreCase)
						s = s.ToLower();
					if (s == "")
						continue;
					if (s.Contains(StringDecryptor.Decrypt(52)))
						{
						// Next section reached, add the assignment at the end of this one
						fileItems.Insert(i, string.Concat(oldValue, StringDecryptor.Decrypt(75), newValue));
						return true;
						}
					if (indexOfExistingAssignment < 0 && Regex.IsMatch(s, string.Concat(StringDecryptor.Decrypt(58), StartStringDelimiter, StringDecryptor.Decrypt(55))))
						{
						// Drops the leading marker character. If the stored value already equals
						// newValue, the unmarked line replaces the marked one and the scan ends.
						string enabledLine = s.Substring(1).Trim();
						if (!enabledLine.Contains(oldValue))
							continue;
						int indexOfEquals = enabledLine.IndexOf(StringDecryptor.Decrypt(75), StringComparison.Ordinal);
						if (indexOfEquals > 0)
							{
							if (newValue == enabledLine.Substring(indexOfEquals + 1).Trim())
								{
								fileItems[i] = enabledLine;
								return true;
								}
							}
						indexOfDisabledAssignment = i;
						continue;
						}
					// The first unmarked line containing oldValue is overwritten whole, discarding
					// any spacing or trailing text it had.
					if (s.Contains(oldValue))
						{
						// Replace it
						fileItems[i] = string.Concat(oldValue, StringDecryptor.Decrypt(75), newValue);
						return true;
						}
					}

				// Reached only at end of file: the new line goes after the last marked candidate
				// or, if none was seen, directly after the header.
				if (indexOfDisabledAssignment > 0)
					fileItems.Insert(indexOfDisabledAssignment + 1, string.Concat(oldValue, StringDecryptor.Decrypt(75), newValue));
				else
					fileItems.Insert(indexOfSection + 1, string.Concat(oldValue, StringDecryptor.Decrypt(75), newValue));
				return true;
				}

			/// <summary>
			/// Each line is lowercased before the compare but itemName is not, so a name like
			/// "Main" never matches. Duplicate keys make SortedList.Add throw ArgumentException.
			/// </summary>
			public SortedList<string, string> ReadSection(string itemName)
				{
				SortedList<string, string> values = new SortedList<string, string>();
				bool inSection = false;
				for (int i = 0; i < fileItems.Count; i++)
					{
					string s = fileItems[i].Trim();
					if (s == "")
						continue;
					if (!inSection)
						{
						if (s.ToLower() == string.Concat(StringDecryptor.Decrypt(52), itemName, StringDecryptor.Decrypt(55)))
							inSection = true;
						}
					else
						{
						// Stop at the next section
						if (s.Contains(StringDecryptor.Decrypt(52)))
							break;
						if (!Regex.IsMatch(s, string.Concat(StringDecryptor.Decrypt(58), StartStringDelimiter, StringDecryptor.Decrypt(55))))
							{
							int indexOfEquals = s.IndexOf(StringDecryptor.Decrypt(75), StringComparison.Ordinal);
							// A line without the separator is stored as a key with an empty value.
							if (indexOfEquals < 0)
								values.Add(s, "");
							else
								values.Add(s.Substring(0, indexOfEquals).Trim(), s.Substring(indexOfEquals + 1).Trim());
							}
						}
					}
				return values;
				}

			/// <summary>
			/// Matches raw, untrimmed lines against keyValueItemRegex and trims only the captured
			/// group.
			/// </summary>
			public List<string> GetSectionNames()
				{
				List<string> sectionNames = new List<string>();
				for (int i = 0; i < fileItems.Count; i++)
					{
					Match keyItem = keyValueItemRegex.Match(fileItems[i]);
					if (keyItem.Success)
						sectionNames.Add(keyItem.Groups[StringDecryptor.Decrypt(78)].Value.Trim());
					}
				return sectionNames;
				}

			public XmlDocument ToXml()
				{
				XmlDocument output = new XmlDocument();
				// The path is encoded to form a valid element name, but the captured section and
				// key names are passed unencoded. CreateElement throws XmlException on invalid
				// names.
				XmlElement topLevel = output.CreateElement(XmlConvert.EncodeLocalName(FilePath));
				output.AppendChild(topLevel);
				XmlElement currentxmlItem = null;
				for (int i = 0; i < fileItems.Count; i++)
					{
					Match normalItem = plainItemRegex.Match(fileItems[i]);
					Match keyItem = keyValueItemRegex.Match(fileItems[i]);
					if (keyItem.Success)
						{
						// These are plain lines with no assignment.
						currentxmlItem = output.CreateElement(keyItem.Groups[StringDecryptor.Decrypt(78)].Value.Trim());
						topLevel.AppendChild(currentxmlItem);
						}
					else if (normalItem.Success)
						{
						//this is an assignment
						XmlElement item = output.CreateElement(normalItem.Groups[StringDecryptor.Decrypt(93)].Value.Trim());
						item.InnerText = normalItem.Groups[StringDecryptor.Decrypt(104)].Value.Trim();
						// Assignments that appear before any section attach directly to the root
						// element.
						if (currentxmlItem == null)
							{
							topLevel.AppendChild(item);
							}
						else
							{
							currentxmlItem.AppendChild(item);
							}
						// Don't switch currentItem intentionally
						}
					}
				return output;
				}
			}
		}
