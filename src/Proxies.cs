// The program's call proxies (part 1: those IniFile uses, plus the ones it shares with other files).
// Each static class stands for one framework call and does just that call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace App
{
    internal static class SingletonHolder84 { internal static string Format(string a, string b, string c) { return string.Concat(a, b, c); } }
    internal static class RegexBuilder { internal static string Invoke(string[] parts) { return string.Concat(parts); } }
    internal static class Marker122
    {
        internal static bool Invoke(string path) { return File.Exists(path); }
        internal static bool c412d4ffef4394d64e866e36c9619600f(string path) { return File.Exists(path); }
    }
    internal static class ServiceHolder067 { internal static Encoding Invoke() { return Encoding.Default; } }
    internal static class DefaultHolder051 { internal static bool Call(StreamReader r) { return r.EndOfStream; } }
    internal static class DefaultHolder011
    {
        internal static void Call(List<string> list, string s) { list.Add(s); }
        internal static void Invoke(List<string> list, string s) { list.Add(s); }
    }
    internal static class StringSplitter
    {
        internal static string Call(string s, char[] chars) { return s.TrimEnd(chars); }
        internal static string Invoke(string s, char[] chars) { return s.TrimEnd(chars); }
    }
    internal static class ServiceHolder109 { internal static string Call(StreamReader r) { return r.ReadLine(); } }
    internal static class SingletonHolder61 { internal static bool Invoke(string a, string b) { return a == b; } }
    internal static class ServiceHolder050 { internal static StreamWriter Invoke(string path, bool append, Encoding e) { return new StreamWriter(path, append, e); } }
    internal static class DefaultHolder088 { internal static void Call(StreamWriter w, string line) { w.WriteLine(line); } }
    internal static class SentinelHolder096 { internal static IOException Invoke(string message, Exception inner) { return new IOException(message, inner); } }
    internal static class ServiceHolder005
    {
        internal static string Invoke(string a, string b) { return string.Concat(a, b); }
        internal static string c412d4ffef4394d64e866e36c9619600f(string a, string b) { return string.Concat(a, b); }
    }
    internal static class ServiceHolder017 { internal static IOException Invoke(string message) { return new IOException(message); } }
    internal static class SentinelHolder124 { internal static string Invoke(string path) { return Path.GetFileName(path); } }
    internal static class StringTrimmer
    {
        internal static string Call(string s) { return s.ToLower(); }
        internal static string Invoke(string s) { return s.ToLower(); }
    }
    internal static class ListCounter { internal static int Call(List<string> list) { return list.Count; } }
    internal static class Marker012 { internal static string Call(List<string> list, int index) { return list[index]; } }
    internal static class DefaultHolder109 { internal static string Call(string s) { return s.Trim(); } }
    internal static class StringContainment { internal static bool Call(string s, string value) { return s.Contains(value); } }
    internal static class SentinelHolder101 { internal static bool Invoke(string input, string pattern) { return Regex.IsMatch(input, pattern); } }
    internal static class ListInserter { internal static void Call(List<string> list, int index, string s) { list[index] = s; } }
    internal static class StringConcatenator { internal static string Invoke(object a, object b) { return string.Concat(a, b); } }
    internal static class ServiceHolder013 { internal static char Call(string s, int index) { return s[index]; } }
    internal static class StringIndexer { internal static int Call(string s, string value) { return s.IndexOf(value, StringComparison.Ordinal); } }
    internal static class SingletonHolder25 { internal static string Call(string s, int start) { return s.Substring(start); } }
    internal static class ServiceHolder010 { internal static void Call(List<string> list, int index, string s) { list.Insert(index, s); } }
    internal static class Marker037 { internal static SortedList<string, string> Invoke() { return new SortedList<string, string>(); } }
    internal static class SentinelHolder038
    {
        internal static bool Invoke(string a, string b) { return a != b; }
        internal static bool c412d4ffef4394d64e866e36c9619600f(string a, string b) { return a != b; }
    }
    internal static class ServiceHolder142 { internal static void Call(SortedList<string, string> list, string key, string value) { list.Add(key, value); } }
    internal static class SubstringRange { internal static string Call(string s, int start, int length) { return s.Substring(start, length); } }
    internal static class Marker079 { internal static List<string> Invoke() { return new List<string>(); } }
    internal static class DefaultHolder061 { internal static Match Call(Regex regex, string input) { return regex.Match(input); } }
    internal static class DefaultHolder121 { internal static bool Call(Match m) { return m.Success; } }
    internal static class GroupGetter { internal static GroupCollection Call(Match m) { return m.Groups; } }
    internal static class MatchGroups { internal static Group Call(GroupCollection groups, string name) { return groups[name]; } }
    internal static class Marker077 { internal static string Call(Group g) { return g.Value; } }
    internal static class XmlDocumentFactory { internal static XmlDocument Invoke() { return new XmlDocument(); } }
    internal static class XmlNameEncoder { internal static string Invoke(string name) { return XmlConvert.EncodeLocalName(name); } }
    internal static class DefaultHolder066 { internal static XmlElement Call(XmlDocument doc, string name) { return doc.CreateElement(name); } }
    internal static class Marker055 { internal static XmlNode Call(XmlNode parent, XmlNode child) { return parent.AppendChild(child); } }
    internal static class SingletonHolder62 { internal static void Call(XmlElement element, string text) { element.InnerText = text; } }
}
