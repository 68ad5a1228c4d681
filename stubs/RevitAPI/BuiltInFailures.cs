// Stand-in for the Revit host API (Autodesk.Revit.DB.BuiltInFailures): the ids of Revit's own failures.
using System;

namespace Autodesk.Revit.DB
{
    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            /// <summary> A replacement type cannot be made. </summary>
            public static FailureDefinitionId CannotMakeTypeCB { get; } =
                new FailureDefinitionId(new Guid("3c0e57bf-ef1d-4d41-bd8e-1fd3dbd0a4a1"));
        }
    }
}
