// Stand-in for the Azuki editor library: what PawnHighlighter calls, doing the highlighting for real.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Sgry.Azuki
{
	/// <summary>
	/// Marks each character's class: one regex tries added enclosures and line patterns in order,
	/// then words; plain words get their keyword class, else Normal.
	/// </summary>
	enum CharClass { Normal, Keyword, Keyword2, Macro, String, Comment }

	namespace Highlighter
	{
		class KeywordHighlighter
		{
			readonly Dictionary<string, CharClass> keywords = new();
			// Patterns, each a group named by its class, tried in the order added.
			readonly List<string> enclosures = new();

			public void AddKeywordSet(string[] words, CharClass charClass)
			{
				foreach (string word in words)
					keywords[word] = charClass;
			}

			public void AddEnclosure(string open, string close, CharClass charClass, bool multiLine, char escape = '\0')
			{
				string anyChar = multiLine ? @"[\s\S]" : @"[^\r\n]";
				close = Regex.Escape(close);
				enclosures.Add($"(?<{charClass}>{Regex.Escape(open)}(?:{Regex.Escape(escape + "")}{anyChar}|(?!{close}){anyChar})*(?:{close})?)");
			}

			public void AddLineHighlight(string open, CharClass charClass)
			{
				enclosures.Add($@"(?<{charClass}>{Regex.Escape(open)}[^\r\n]*)");
			}

			public CharClass[] Highlight(string text)
			{
				CharClass[] classes = new CharClass[text.Length];
				foreach (Match run in Regex.Matches(text, string.Join("|", enclosures) + @"|#?\w+"))
				{
					CharClass runClass = Array.Find(Enum.GetValues<CharClass>(), c => run.Groups[c.ToString()].Success);
					Array.Fill(classes, runClass == CharClass.Normal ? keywords.GetValueOrDefault(run.Value) : runClass, run.Index, run.Length);
				}
				return classes;
			}
		}
	}
}
