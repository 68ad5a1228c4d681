// Stand-in for the Revit host API (Autodesk.Revit.UI.TaskDialog): no window here; the shown texts are kept.
using System.Collections.Generic;

namespace Autodesk.Revit.UI
{
    public enum TaskDialogResult { Close = 8 }

    public class TaskDialog
    {
        /// <summary> Stand-in only: the (title, text) of each dialog shown, in order. </summary>
        public static List<KeyValuePair<string, string>> Shown { get; } = new List<KeyValuePair<string, string>>();

        public static TaskDialogResult Show(string title, string mainInstruction)
        {
            Shown.Add(new KeyValuePair<string, string>(title, mainInstruction));
            return TaskDialogResult.Close;
        }
    }
}
