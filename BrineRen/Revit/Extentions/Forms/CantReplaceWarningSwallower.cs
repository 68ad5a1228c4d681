/*
 * Preprocesses Revit transaction failures by checking each failure message in turn. It stops at
 * the first message that has had three or more resolution attempts, or whose definition is
 * FamilyFailures.CannotMakeTypeCB, and returns WaitForUserInput. Otherwise it returns Continue.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace BrineRen.Revit.Extentions.Forms
{
    public class CantReplaceWarningSwallower : IFailuresPreprocessor
    {
        public FailureProcessingResult PreprocessFailures(
            FailuresAccessor failuresAccessor)
        {
            var failureResolutions = new List<FailureResolutionType>();
            var failureMessageAccessors = new List<FailureMessageAccessor>();
            var failureMessages = failuresAccessor.GetFailureMessages();
            failuresAccessor.GetTransactionName();

            foreach (var failureMessage in failureMessages)
            {
                // A message with three or more attempted resolution types ends the loop at once,
                // so later messages are not checked.
                if (failuresAccessor.GetAttemptedResolutionTypes(failureMessage)
                        .Count >= 3) // Установил лимит кол-ва попыток проигнорировать
                {
                    TaskDialog.Show("Error",
                        "Cannot resolve failures - transaction will be rolled back.");
                    return FailureProcessingResult.WaitForUserInput;
                }

                var id = failureMessage.GetFailureDefinitionId();
                // This match returns WaitForUserInput without showing a dialog.
                if (id == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
                    return FailureProcessingResult.WaitForUserInput;
            }

            // Reached only when no message met either condition, which includes an empty failure
            // list.
            return FailureProcessingResult.Continue;
        }
    }
}
