/*
 * Holds one CNC command with its code text, distance from start or end, length and tolerance as
 * plain get/set values, filled either by the full constructor or one by one after the
 * parameterless one.
 */
using QuataTix.ElementExtentions.StorageClasses.CNC;
using System.ComponentModel;

namespace QuataTix.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        #region Private Fields

        private CncCommand command;
        private double commandLength;
        private double dimensionFromStartEnd;
        private double commandTolerance;
        /// <summary>
        /// Starts as an empty string, so an instance from the parameterless constructor has a
        /// non-null code; the other constructor may store null.
        /// </summary>
        private string? commandCode = "";

        #endregion Private Fields

        public CncCommandInfo()
        {
        }

        /// <summary>
        /// The dimension from start or end comes before the length here, unlike the field order, so
        /// positional callers must follow this order.
        /// </summary>
        public CncCommandInfo(CncCommand command, string? commandCode, double dimensionFromStartEnd, double commandLength, double commandTolerance)
        {
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }

        #region Public Properties

        public CncCommand Command { get => command; set => command = value; }
        public string? CommandCode { get => commandCode; set => commandCode = value; }
        public double DimensionFromStartEnd { get => dimensionFromStartEnd; set => dimensionFromStartEnd = value; }
        public double CommandTolerance { get => commandTolerance; set => commandTolerance = value; }
        public double CommandLength { get => commandLength; set => commandLength = value; }

        #endregion Public Properties

        #region Public Events

        public event PropertyChangedEventHandler? PropertyChanged;

        #endregion Public Events
    }
}
