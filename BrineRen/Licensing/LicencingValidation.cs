/*
 * Runs the protected startup action only when the licence check, given the second delegate,
 * passes. Any exception from either is shown through the GUI exception handler.
 */
using System;
using System.Windows.Forms;

namespace BrineRen.Licensing
{
    public static class LicencingValidation
    {
        public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing)
        {
            try
            {
                // A false result skips startup silently, and no message is shown.
                if (Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
                {
                    startProtected();
                }
            }
            catch(Exception ex)
            {
                Ac.Gui.Forms.ExceptionHandler.Show(ex);
            }
        }
    }
}
