/*
 * Tests for an air outlet grid, its room and two environment-info objects. One test checks that
 * CalcPositions lays the grid out row by row inside a room, and one that Scale and Copy keep those
 * positions and the room's area and text. The third checks that PropertyChanged keeps being
 * forwarded after the same room or preset is assigned again. Arrangement() returns a new instance
 * on each call, so the tests share no grid.
 */
using System.Collections.Generic;
using System.Linq;
using Dorvolia.Dimensioning.Entities;
using Xunit;

namespace Dorvolia.Dimensioning.Entities.Tests
{
    public class ArrangementTests
    {
        // 2 rows x 3 columns, first outlet 0.5 m from the side wall (WB1) and 1 m from the front wall (WA1),
        // 2 m between columns (A) and 3 m between rows (B): x = 0.5 + col * 2, y = 1 + row * 3.
        private static AirOutletArrangement Arrangement() => new AirOutletArrangement(2.5)
        {
            Rows = 2, Columns = 3, WB1 = 0.5, WA1 = 1, A = 2, B = 3, WA2 = 1, WB2 = 0.5
        };

        /// <summary>
        /// Projects each calculated point to an (X, Y) tuple in CalcPositions' order, so
        /// Assert.Equal compares the whole grid by value.
        /// </summary>
        private static (double, double)[] Positions(AirOutletArrangement arrangement, Room room)
            => arrangement.CalcPositions(room).Select(p => (p.X, p.Y)).ToArray();

        [Fact]
        public void CalcPositionsGivesTheGridRowByRow()
        {
            var room = new Room(5m, 7m, 2.5m);

            // Trace for the last point: column 2, row 1 gives x = 0.5 + 2 * 2 = 4.5 and y = 1 + 1
            // * 3 = 4; all of row 0 comes before row 1.
            Assert.Equal(new[] { (0.5, 1.0), (2.5, 1.0), (4.5, 1.0), (0.5, 4.0), (2.5, 4.0), (4.5, 4.0) },
                Positions(Arrangement(), room));
            // A null room is expected to yield an empty sequence rather than an exception.
            Assert.Empty(Positions(Arrangement(), null));
        }

        [Fact]
        public void ScaleAndCopyKeepTheGrid()
        {
            var arrangement = Arrangement();
            var room = new Room(5m, 7m, 2.5m);

            // Both sides are scaled by the same factor, so every expected coordinate below is the
            // unscaled one times 1000.
            arrangement.Scale(1000);
            room.Scale(1000);

            var expected = new[] { (500.0, 1000.0), (2500.0, 1000.0), (4500.0, 1000.0), (500.0, 4000.0), (2500.0, 4000.0), (4500.0, 4000.0) };
            Assert.Equal(expected, Positions(arrangement, room));
            // The 2.5 passed to the constructor is expected back as 2500 after scaling.
            Assert.Equal(2500, arrangement.Y);
            Assert.Equal(expected, Positions(arrangement.Copy(), room.Copy()));
            // 35,000,000 is 5000 * 7000, the two scaled room values other than 2500, which the
            // string below places in the middle.
            Assert.Equal(35_000_000, room.Copy().Area);
            Assert.Equal("5000x2500x7000", room.Copy().ToString());
        }

        [Fact]
        public void ReassigningTheSameRoomOrGridKeepsForwardingItsChanges()
        {
            var airOutlet = new EnvironmentInfoAirOutlet();
            var louvreDamper = new EnvironmentInfoLouvreDamper();
            var names = new List<string>();
            airOutlet.PropertyChanged += (_, e) => names.Add(e.PropertyName);
            // The prefix keeps the damper's names apart from the outlet's in the shared list.
            louvreDamper.PropertyChanged += (_, e) => names.Add("LouvreDamper." + e.PropertyName);

            // These are self-assignments; the test then checks that later nested changes still
            // raise PropertyChanged on the owner, with the room's change forwarded under the name
            // Room.Area.
            airOutlet.Room = airOutlet.Room;
            airOutlet.ArrangementPreset = airOutlet.ArrangementPreset;
            louvreDamper.ArrangementPreset = louvreDamper.ArrangementPreset;
            airOutlet.Room.Width = 4;
            airOutlet.Room.Depth = 3;
            airOutlet.ArrangementPreset.Rows = 2;
            louvreDamper.ArrangementPreset.Rows = 2;

            Assert.Contains("Room.Area", names);
            Assert.Contains("ArrangementPreset", names);
            Assert.Contains("LouvreDamper.ArrangementPreset", names);
            Assert.False(airOutlet.IgnoreRange);
        }
    }
}
