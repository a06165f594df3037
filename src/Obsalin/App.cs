/*
 * What the plug-in's forms share: the forms to translate, and debug messages sent to the trace.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Obsalin;

public static class App
{
    public static readonly List<Form> TranslateForms = new List<Form>();

    public static void Debug(string message, string title)
    {
        Trace.WriteLine(message, title);
    }
}
