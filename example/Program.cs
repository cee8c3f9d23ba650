// The editor's part: prints standard input with each run of one class but Normal marked <Class>text</>.
using System;
using PawnDev;
using Sgry.Azuki;

string text = Console.In.ReadToEnd();
CharClass[] classes = new PawnHighlighter().Highlight(text);
for (int start = 0, end = 1; start < text.Length; start = end++)
{
	while (end < text.Length && classes[end] == classes[start])
		end++;
	string run = text[start..end];
	Console.Write(classes[start] == CharClass.Normal ? run : $"<{classes[start]}>{run}</>");
}
