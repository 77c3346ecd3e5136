/*
 * Deep-copies a Project with its project information and service specifications, passing keepId
 * down so they keep or drop identifiers together. Null service specifications are dropped.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Dravitia.AVA.Internal
{
    internal static class ProjectCopyExtensions
    {
        public static Project CopyProject(this Project project, bool keepId)
        {
            Project copiedProject = new Project
            {
                GaebXmlId = string.IsNullOrWhiteSpace(project.GaebXmlId) ? null : project.GaebXmlId,
                ProjectInformation = project.ProjectInformation.Copy(keepId),
                ServiceSpecifications = new ObservableCollection<Contents.ServiceSpecification>(
                    project.ServiceSpecifications.Where(e => e != null).Select((curr) => curr.Copy(keepId))),
                PriceAccuracy = project.PriceAccuracy
            };
            // UnitPriceAccuracy is set only when the source has one; otherwise the new Project
            // keeps its own initial value.
            if (project.UnitPriceAccuracy.HasValue)
            {
                copiedProject.UnitPriceAccuracy = project.UnitPriceAccuracy;
            }
            if (keepId)
            {
                // Round-tripping through the string yields an equal Guid. Without keepId no Id is
                // assigned here.
                copiedProject.Id = new Guid(project.Id.ToString());
            }
            return copiedProject;
        }
    }
}
