/*
 * Sets up syntax coloring for Pawn source in the Azuki editor. The constructor maps word sets,
 * quoted strings and comments to character classes.
 */
using Sgry.Azuki;
using Sgry.Azuki.Highlighter;

namespace PawnDev
{
	class PawnHighlighter : KeywordHighlighter
	{
		public PawnHighlighter()
		{
			// keywords
			AddKeywordSet(new string[] {
				"assert",
				"break",
				"case",
				"char",
				"const",
				"continue",
				"default",
				"defined",
				"do",
				"else",
				"enum",
				"exit",
				"for",
				"forward",
				"goto",
				"if",
				"native",
				"new",
				"operator",
				"public",
				"return",
				"sizeof",
				"sleep",
				"state",
				"static",
				"stock",
				"switch",
				"tagof",
				"while",
			}, CharClass.Keyword);

			// These contextual words get Keyword2, a separate class from the main keywords, so
			// they can be colored differently.
			AddKeywordSet(new string[] {
				"add",
				"get",
				"set"
			}, CharClass.Keyword2);

			// preprocessors
			AddKeywordSet(new string[] {
				"#assert",
				"#define",
				"#else",
				"#elseif",
				"#endif",
				"#endinput",
				"#error",
				"#file",
				"#if",
				"#include",
				"#line",
				"#pragma",
				"#section",
				"#tryinclude",
				"#undef",
			}, CharClass.Macro);

			// strings
			AddEnclosure("'", "'", CharClass.String, false, '\\');
			// Backslash is the escape character, so an escaped quote does not end the string.
			AddEnclosure("\"", "\"", CharClass.String, false, '\\');

			// comments
			AddEnclosure("/*", "*/", CharClass.Comment, true);
			// Colors from "//" to the end of the line as a comment.
			AddLineHighlight("//", CharClass.Comment);
		}
	}
}
