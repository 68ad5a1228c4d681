/*
 * Holds one CNC command entry: its command, code, length, distance from start or end, and
 * tolerance. Each property setter stores the value and then raises PropertyChanged with that
 * property's name, so bound views can refresh.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BrineRen.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        private CncCommand command;
        /// <summary>
        /// Starts as an empty string, so the parameterless constructor never leaves CommandCode
        /// null.
        /// </summary>
        private string commandCode = "";
        private double commandLength;
        private double dimensionFromStartEnd;
        private double commandTolerance;

        public CncCommandInfo()
        {
        }
        /// <summary>
        /// Takes dimensionFromStartEnd before commandLength. It assigns the fields directly, so
        /// construction raises no PropertyChanged.
        /// </summary>
        public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd, double commandLength, double commandTolerance)
        {
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }
        /// <summary>
        /// Setters raise the event even when the new value equals the old one.
        /// </summary>
        public CncCommand Command { get => command; set { command = value; OnPropertyChanged(); } }
        public string CommandCode { get => commandCode; set { commandCode = value; OnPropertyChanged(); } }
        public double DimensionFromStartEnd { get => dimensionFromStartEnd; set { dimensionFromStartEnd = value; OnPropertyChanged(); } }
        public double CommandTolerance { get => commandTolerance; set { commandTolerance = value; OnPropertyChanged(); } }
        public double CommandLength { get => commandLength; set { commandLength = value; OnPropertyChanged(); } }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property, so setting CommandLength raises
        /// "CommandLength".
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // With no subscribers the null-conditional skips the call instead of throwing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
