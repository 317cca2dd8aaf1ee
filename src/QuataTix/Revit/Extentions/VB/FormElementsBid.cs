/*
 * Declares three nested enumerations in an otherwise empty internal class, so callers name them as
 * FormElementsBid.ExitCodes and so on.
 */
namespace QuataTix.Revit.Extentions.VB
{
    internal class FormElementsBid
    {
        // Valores para exitCode
        internal enum ExitCodes
        {
            /// <summary>
            /// Values are explicit and distinct, 0 through 26; an unassigned field of this type
            /// reads as None, since 0 is the default.
            /// </summary>
            None = 0,
            AdjustView = 1,
            PickElement = 2,
            Configuration = 3,
            AnalyseAreas = 4,
            ChooseCategory = 5,
            Changed = 6,
            AnalyseQuantities = 7,
            ConfigureGrouping = 8,
            InsertComponents = 9,
            RoomNumbering = 10,
            SpaceNumbering = 11,
            SetAreaName = 12,
            SetAreaNumber = 13,
            BackToEnergy = 14,
            CalculateThermalLossParameters = 15,
            Loading = 16,
            ReplaceWindowWithWindow = 17,
            ReplaceCurtWallWithWindow = 18,
            ReplaceDoorWithDoor = 19,
            ModifyWindowAssembly = 20,
            ModifyDoorAssembly = 21,
            AddWindowToCurtainWall = 22,
            ResizeAssemblyByWindow = 23,
            ResizeWindowByAssembly = 24,
            DataInit = 25,
            ExplodeWall = 26,
        }

        /// <summary>
        /// Private, so only code inside this class can use it; values are implicit, None being 0
        /// through ChangeEnergyGroup at 4.
        /// </summary>
        private enum ModificationModes
        {
            None,
            ChangeValues,
            ChangeMaterial,
            ChangeFamilyType,
            ChangeEnergyGroup
        }

        /// <summary>
        /// Though public, it is visible only within the assembly, because the containing class is
        /// internal.
        /// </summary>
        public enum WorkMode
        {
            Normal = 0,
            FromAnalyseEnergy = 1,
            ModifyEnergy = 2
        }
    }
}
