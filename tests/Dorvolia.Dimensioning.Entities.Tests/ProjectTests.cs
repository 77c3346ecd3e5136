/*
 * Checks the links between a project and its position tree: a position given a project becomes
 * that project's root and passes caption edits up to it, and a parent's child collection keeps its
 * order and follows the ParentPosition of its children.
 */
using System.Collections.ObjectModel;
using Dorvolia.Dimensioning.Entities;
using Xunit;

namespace Dorvolia.Dimensioning.Entities.Tests
{
    public class ProjectTests
    {
        [Fact]
        public void ARootCaptionEditReachesTheProject()
        {
            var project = new ProjectEntity();
            var root = new ProjectPositionEntity { Project = project };

            root.Caption = "Hall 2";

            // Setting Project alone makes the position the project's root; RootPosition is never
            // assigned by the test.
            Assert.Same(root, project.RootPosition);
            Assert.Equal("Hall 2", project.Caption);
        }

        [Fact]
        public void ChildrenStayLinkedWhenDetachedOrAssignedAgain()
        {
            var parent = new ProjectPositionEntity { Id = 7 };
            var first = new ProjectPositionEntity { PositionNr = "1", ParentPosition = parent };
            var second = new ProjectPositionEntity { PositionNr = "2", ParentPosition = parent };

            parent.ChildPositions = new ObservableCollection<ProjectPositionEntity> { second, first };
            // Assigned as second, first but read back as first, second, so the collection is
            // reordered when it is assigned.
            Assert.Equal(new[] { first, second }, parent.ChildPositions);

            first.ParentPosition = null;
            Assert.Equal(new[] { second }, parent.ChildPositions);
            // Detaching through the child's ParentPosition also removes it from parent 7's
            // collection and clears the stored parent id.
            Assert.Null(first.ParentPosition);
            Assert.Null(first.ParentPositionId);
        }
    }
}
