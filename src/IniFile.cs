using System.IO;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace App
		{
		/// <summary>
		/// Holds the whole file as a list of lines, and every lookup returns an index into that
		/// list. Edits change only this list until Save writes it back in order.
		/// </summary>
		public class IniFile
			{
			Regex plainItemRegex;
			Regex keyValueItemRegex;
			List<string> fileItems = new List<string>();
			string fileName = string.Empty;
			string StartStringDelimiter = StringDecryptor.Decrypt(115);
			string EndStringDelimiter = string.Empty;

			public IniFile()
				{
				// EndStringDelimiter is built from StartStringDelimiter, so it has to be set here,
				// after the field initialisers run and before both patterns that embed it are
				// built.
				EndStringDelimiter = SingletonHolder84.Format(StringDecryptor.Decrypt(120), StartStringDelimiter, StringDecryptor.Decrypt(131));

				plainItemRegex = new Regex(RegexBuilder.Invoke(new string[] { StringDecryptor.Decrypt(166), StartStringDelimiter, StringDecryptor.Decrypt(243), EndStringDelimiter, StringDecryptor.Decrypt(252) }));
				keyValueItemRegex = new Regex(SingletonHolder84.Format(StringDecryptor.Decrypt(255), EndStringDelimiter, StringDecryptor.Decrypt(252)));
				}

			/// <summary>
			/// The call to this() runs first, so the delimiters and patterns already exist. A name
			/// that fails the check throws before fileName is assigned.
			/// </summary>
			public IniFile(string newFileName) : this()
				{
				if (!Marker122.Invoke(newFileName))
					{
					throw new IOException(SingletonHolder84.Format(StringDecryptor.Decrypt(328), newFileName, StringDecryptor.Decrypt(339)));
					}
				// Read in the file if it exists

				fileName = newFileName;

				using(StreamReader input = new StreamReader(newFileName, ServiceHolder067.Invoke()))
					{
					while (DefaultHolder051.Call(input) == false)
						DefaultHolder011.Call(fileItems, StringSplitter.Call(ServiceHolder109.Call(input), new char[0]));
					}
				}

			/// <summary>
			/// Returns false without writing when the check on fileName holds. An IOException is
			/// rethrown wrapped, with the original kept as its inner exception. Any other failure
			/// is replaced without it.
			/// </summary>
			public bool Save()
				{
				if (SingletonHolder61.Invoke(fileName, ""))
					return false;
				// Output the new file. This can throw an exception which you should catch
				try
					{
					using(StreamWriter fileOut = ServiceHolder050.Invoke(fileName, false, ServiceHolder067.Invoke()))
						{
						foreach (string currentLine in fileItems)
							DefaultHolder088.Call(fileOut, currentLine);
						}
					}
				catch (IOException e) {throw SentinelHolder096.Invoke(ServiceHolder005.Invoke(StringDecryptor.Decrypt(1), FilePath), e);}
				catch {throw ServiceHolder017.Invoke(ServiceHolder005.Invoke(StringDecryptor.Decrypt(1), FilePath));}
				return true;
				}

			public string FilePath
				{
				get {return fileName;}
				// Changing the path only redirects Save and ToXml; the lines are not reread.
				set {fileName = value;}
				}

			public string GetFileName()
				{
				return SentinelHolder124.Invoke(fileName);
				}

			/// <summary>
			/// Returns the first matching line index, or -1. Lines whose cleaned text compares
			/// equal to "" are skipped.
			/// </summary>
			int FindItem(string itemName, bool ignoreCase)
				{
				if (!ignoreCase)
					itemName = StringTrimmer.Call(itemName);
				for (int i = 0; i < ListCounter.Call(fileItems); i++)
					{
					string s = DefaultHolder109.Call(Marker012.Call(fileItems, i));
					if (SingletonHolder61.Invoke(s, ""))
						continue;
					if (!ignoreCase)
						s = StringTrimmer.Call(s);
					if (SingletonHolder61.Invoke(s, SingletonHolder84.Format(StringDecryptor.Decrypt(52), itemName, StringDecryptor.Decrypt(55))))
						return i;
					}
				return -1;
				}
				
			/// <summary>
			/// The search starts just after the section line. It gives up with -1 at the first line
			/// containing the header prefix, so it never runs into the next section.
			/// </summary>
			int FindAssignment(string itemName, string oldValue, bool ignoreCase)
				{
				itemName = StringTrimmer.Call(itemName);
				if (!ignoreCase)
					oldValue = StringTrimmer.Call(oldValue);
				int index = FindItem(itemName, false);

				if (index < 0)
					return -1;
				int i = index + 1;
				while(i < ListCounter.Call(fileItems))
					{
					string s = DefaultHolder109.Call(Marker012.Call(fileItems, i));
					if (SingletonHolder61.Invoke(s, ""))
						{
						i++;
						continue;
						}
					if (!ignoreCase)
						s = StringTrimmer.Call(s);
					// Make sure before we're checking for assignments there are no plain assignments hiding in here (USE THE RIGHT METHODS!!!)
					if (StringContainment.Call(s, StringDecryptor.Decrypt(52)))
						return -1;
					if (!SentinelHolder101.Invoke(s, SingletonHolder84.Format(StringDecryptor.Decrypt(58), StartStringDelimiter, StringDecryptor.Decrypt(55))))
						{
						if (StringContainment.Call(s, ServiceHolder005.Invoke(oldValue, StringDecryptor.Decrypt(75))))
							return i;
						}
					i++;
					}
				return -1;				
				}

			public bool InsertKeyValue(string itemName, string oldValue, bool ignoreCase)
				{
				// The new line is put at the found index, so the matched assignment now sits at i
				// + 1.
				int i = FindAssignment(itemName, oldValue, ignoreCase);
				if (i < 0)
					return false;
				ListInserter.Call(fileItems, i, StringConcatenator.Invoke(ServiceHolder013.Call(StartStringDelimiter, 0), Marker012.Call(fileItems, i)));
				return true;
				}

			public bool RemoveKey(string itemName, string oldValue, bool ignoreCase)
				{
				int i = FindAssignment(itemName, oldValue, ignoreCase);
				if (i < 0)
					return false; ;

				fileItems.RemoveAt(i);					//	Just delete the line where the finder has localized
				return true;
				}

			public string GetValue(string itemName, string oldValue, bool ignoreCase)
				{
				// An empty result means either no matching assignment or a line with no separator,
				// so a missing key and an empty value look the same to callers.
				int i = FindAssignment(itemName, oldValue, ignoreCase);
				if (i < 0)
					return  "";
				// Just split the thing for return;
				int indexOfEquals = StringIndexer.Call(Marker012.Call(fileItems, i), StringDecryptor.Decrypt(75));
				if (indexOfEquals < 0)
					return  "";
				// The value starts one character past the separator's index and runs to the end of
				// the line.
				return DefaultHolder109.Call(SingletonHolder25.Call(Marker012.Call(fileItems, i), indexOfEquals + 1));
				}

			public bool SetValue(string itemName, string oldValue, string newValue, bool ignoreCase)
				{
				itemName = StringTrimmer.Call(itemName);
				if (!ignoreCase)
					oldValue = StringTrimmer.Call(oldValue);
				int indexOfDisabledAssignment = -1;

				// Find the section
				int indexOfSection = FindItem(itemName, false);
				// With no section found, a header and the assignment are appended to the end of
				// the file. This method returns true on every path.
				if (indexOfSection < 0)
					{
					// Section missing, append it together with the assignment
					DefaultHolder011.Call(fileItems, SingletonHolder84.Format(StringDecryptor.Decrypt(52), itemName, StringDecryptor.Decrypt(55)));
					DefaultHolder011.Call(fileItems, SingletonHolder84.Format(oldValue, StringDecryptor.Decrypt(75), newValue));
					return true;
					}

				// Find existing assignment of name = oldValue
				int indexOfExistingAssignment = FindAssignment(itemName, oldValue, ignoreCase);

				for (int i = indexOfSection + 1; i < ListCounter.Call(fileItems); i++)
					{
					string s = DefaultHolder109.Call(Marker012.Call(fileItems, i));
					if (!ignoreCase)
						s = StringTrimmer.Call(s);
					if (SingletonHolder61.Invoke(s, ""))
						continue;
					// A header line ends this section, so the new assignment goes just before it.
					if (StringContainment.Call(s, StringDecryptor.Decrypt(52)))
						{
						// Next section reached, add the assignment at the end of this one
						ServiceHolder010.Call(fileItems, i, SingletonHolder84.Format(oldValue, StringDecryptor.Decrypt(75), newValue));
						return true;
						}
					if (indexOfExistingAssignment < 0 && SentinelHolder101.Invoke(s, SingletonHolder84.Format(StringDecryptor.Decrypt(58), StartStringDelimiter, StringDecryptor.Decrypt(55))))
						{
						string enabledLine = DefaultHolder109.Call(SingletonHolder25.Call(s, 1));
						if (!StringContainment.Call(enabledLine, oldValue))
							continue;
						int indexOfEquals = StringIndexer.Call(enabledLine, StringDecryptor.Decrypt(75));
						// The test is > 0, not >= 0. A separator in the first position is handled
						// like a line that merely mentions oldValue.
						if (indexOfEquals > 0)
							{
							if (SingletonHolder61.Invoke(newValue, DefaultHolder109.Call(SingletonHolder25.Call(enabledLine, indexOfEquals + 1))))
								{
								ListInserter.Call(fileItems, i, enabledLine);
								return true;
								}
							}
						indexOfDisabledAssignment = i;
						continue;
						}
					if (StringContainment.Call(s, oldValue))
						{
						// Replace it
						ListInserter.Call(fileItems, i, SingletonHolder84.Format(oldValue, StringDecryptor.Decrypt(75), newValue));
						return true;
						}
					}

				// The scan starts at indexOfSection + 1, which is at least 1, so any recorded
				// index is above 0. The new line goes after the last disabled line seen, or else
				// right after the header.
				if (indexOfDisabledAssignment > 0)
					ServiceHolder010.Call(fileItems, indexOfDisabledAssignment + 1, SingletonHolder84.Format(oldValue, StringDecryptor.Decrypt(75), newValue));
				else
					ServiceHolder010.Call(fileItems, indexOfSection + 1, SingletonHolder84.Format(oldValue, StringDecryptor.Decrypt(75), newValue));
				return true;
				}

			/// <summary>
			/// Returns an empty list when the section is never entered. A line with no separator is
			/// stored with "" as its value.
			/// </summary>
			public SortedList<string, string> ReadSection(string itemName)
				{
				SortedList<string, string> values = Marker037.Invoke();
				bool inSection = false;
				for (int i = 0; i < ListCounter.Call(fileItems); i++)
					{
					string s = DefaultHolder109.Call(Marker012.Call(fileItems, i));
					if (SingletonHolder61.Invoke(s, ""))
						continue;
					if (!inSection)
						{
						if (!SentinelHolder038.Invoke(StringTrimmer.Call(s), SingletonHolder84.Format(StringDecryptor.Decrypt(52), itemName, StringDecryptor.Decrypt(55))))
							inSection = true;
						}
					else
						{
						// Stop at the next section
						if (StringContainment.Call(s, StringDecryptor.Decrypt(52)))
							break;
						if (!SentinelHolder101.Invoke(s, SingletonHolder84.Format(StringDecryptor.Decrypt(58), StartStringDelimiter, StringDecryptor.Decrypt(55))))
							{
							int indexOfEquals = StringIndexer.Call(s, StringDecryptor.Decrypt(75));
							if (indexOfEquals < 0)
								ServiceHolder142.Call(values, s, "");
							else
								ServiceHolder142.Call(values, DefaultHolder109.Call(SubstringRange.Call(s, 0, indexOfEquals)), DefaultHolder109.Call(SingletonHolder25.Call(s, indexOfEquals + 1)));
							}
						}
					}
				return values;
				}

			/// <summary>
			/// Names are kept in file order, and duplicates are kept too.
			/// </summary>
			public List<string> GetSectionNames()
				{
				List<string> sectionNames = Marker079.Invoke();
				for (int i = 0; i < ListCounter.Call(fileItems); i++)
					{
					Match keyItem = DefaultHolder061.Call(keyValueItemRegex, Marker012.Call(fileItems, i));
					if (DefaultHolder121.Call(keyItem))
						DefaultHolder011.Call(sectionNames, DefaultHolder109.Call(Marker077.Call(MatchGroups.Call(GroupGetter.Call(keyItem), StringDecryptor.Decrypt(78)))));
					}
				return sectionNames;
				}

			/// <summary>
			/// The root element's name comes from FilePath. keyItem is tested first, so a line
			/// matching both patterns opens a new element. Lines matching neither pattern are
			/// dropped.
			/// </summary>
			public XmlDocument ToXml()
				{
				XmlDocument output = XmlDocumentFactory.Invoke();
				XmlElement topLevel = DefaultHolder066.Call(output, XmlNameEncoder.Invoke(FilePath));
				Marker055.Call(output, topLevel);
				XmlElement currentxmlItem = null;
				for (int i = 0; i < ListCounter.Call(fileItems); i++)
					{
					Match normalItem = DefaultHolder061.Call(plainItemRegex, Marker012.Call(fileItems, i));
					Match keyItem = DefaultHolder061.Call(keyValueItemRegex, Marker012.Call(fileItems, i));
					if (DefaultHolder121.Call(keyItem))
						{
						// These are plain lines with no assignment.
						currentxmlItem = DefaultHolder066.Call(output, DefaultHolder109.Call(Marker077.Call(MatchGroups.Call(GroupGetter.Call(keyItem), StringDecryptor.Decrypt(78)))));
						Marker055.Call(topLevel, currentxmlItem);
						}
					else if (DefaultHolder121.Call(normalItem))
						{
						//this is an assignment
						XmlElement item = DefaultHolder066.Call(output, DefaultHolder109.Call(Marker077.Call(MatchGroups.Call(GroupGetter.Call(normalItem), StringDecryptor.Decrypt(93)))));
						SingletonHolder62.Call(item, DefaultHolder109.Call(Marker077.Call(MatchGroups.Call(GroupGetter.Call(normalItem), StringDecryptor.Decrypt(104)))));
						// Items seen before the first keyItem line go directly under the root.
						if (currentxmlItem == null)
							{
							Marker055.Call(topLevel, item);
							}
						else
							{
							Marker055.Call(currentxmlItem, item);
							}
						// Don't switch currentItem intentionally
						}
					}
				return output;
				}
			}
		}
