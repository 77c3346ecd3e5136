/*
 * Defines an immutable point of two coordinates and a plain record for one project position:
 * product identity, query data, optional project and position ids, and nested accessories.
 */
using Dorvolia.Literals;

namespace Dorvolia.Dimensioning.Entities
{
    /// <summary>
    /// A default Point has X and Y of 0, and neither can change after construction.
    /// </summary>
    public struct Point
    {
        public Point(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; }
        public double Y { get; }
    }

    public class PositionInfo
    {
        public string ProductKey { get; set; }
        public string ProductName { get; set; }
        public string QueryParameter { get; set; }
        public ModuleContext QueryModuleContext { get; set; }
        public string ProductProperties { get; set; }
        public string ProductDescription { get; set; }
        public int VdiSheetNr { get; set; }
        public string TgaNumber { get; set; }
        public string OrderKey { get; set; }
        public long? ProjectId { get; set; }
        public long? PositionId { get; set; }
        /// <summary>
        /// Holds further PositionInfo records and stays null unless assigned.
        /// </summary>
        public PositionInfo[] Accessories { get; set; }
    }
}
