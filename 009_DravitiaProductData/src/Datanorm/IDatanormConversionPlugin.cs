using Dravitia.AVA;
using Dravitia.AVA.Contents.ServiceSpecificationContents;

namespace Dravitia.ProductData.Datanorm
{
    /// <summary>
    /// Provides an easy way to add functionality around the conversion between Datanorm into an AVA <see cref="Project"/>
    /// </summary>
    public interface IDatanormConversionPlugin
    {
        /// <summary>
        /// Will be called before any conversion is done
        /// </summary>
        /// <param name="project">The <see cref="Project"/> to which the data gets added, so has all structures up to the position set up</param>
        /// <param name="datanormFile">The <see cref="DatanormFile"/> before any conversion is done</param>
        void HandleConversionStart(Project project, DatanormFile datanormFile);

        /// <summary>
        /// Will be called before a position is created and added to the <see cref="Project"/>
        /// </summary>
        /// <param name="position">The <see cref="Position"/> that gets created after this event</param>
        /// <param name="recordData">The <see cref="DatanormConversionPluginPosition"/> that contain all information as found in the Datanorm file</param>
        /// <param name="datanormFile">Access to the <see cref="DatanormFile"/></param>
        void HandlePositionStart(Position position, DatanormConversionPluginPosition recordData, DatanormFile datanormFile);

        /// <summary>
        /// Will be called right after the <see cref="Position"/> is added to the <see cref="Project"/>
        /// </summary>
        /// <param name="position">The <see cref="Position"/> that just got created</param>
        /// <param name="recordData">The <see cref="DatanormConversionPluginPosition"/> that contain all information as found in the Datanorm file</param>
        /// <param name="datanormFile">Access to the <see cref="DatanormFile"/></param>
        void HandlePositionEnd(Position position, DatanormConversionPluginPosition recordData, DatanormFile datanormFile);

        /// <summary>
        /// Will be called right after all data is added to the <see cref="Project"/>
        /// </summary>
        /// <param name="project">The <see cref="Project"/> into which the data has been converted</param>
        /// <param name="datanormFile">The <see cref="DatanormFile"/> that was converted into the <see cref="Project"/></param>
        void HandleConversionEnd(Project project, DatanormFile datanormFile);
    }
}
