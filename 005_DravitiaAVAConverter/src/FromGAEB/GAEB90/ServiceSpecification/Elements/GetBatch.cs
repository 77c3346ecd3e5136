/*
 * Converts one GAEB90 batch into a service specification group. The group's item number is the
 * batch number, and its children are the batch's elements, each converted through GetElement.Get.
 * Get creates the group, copies the deduction factor and label, then adds every non-null converted
 * child while the group's price-update and duplicate checks are switched off, and switches them
 * back on afterwards. The map of base position ids by position item number is shared with the
 * caller, while the two group lookup maps are created fresh on each Get call. Plugin start and end
 * hooks wrap the whole conversion.
 */
using System;
using System.Collections.Generic;
using Dravitia.AVA.Abstracts;
using Dravitia.AVA.Contents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.AVA.Converter.FromGAEB.GAEB90.ServiceSpecification.Components;
using Dravitia.AVA.Interfaces;
using Dravitia.GAEB.GAEB90;
using Dravitia.GAEB.GAEB90.GAEB;

namespace Dravitia.AVA.Converter.FromGAEB.GAEB90.ServiceSpecification.Elements
{
    internal class GetBatch
    {
        private readonly Dravitia.GAEB.GAEB90.GAEB.Batch _gaeb90Batch;
        private readonly GAEB_File_90 _gaeb90File;
        private readonly Project _project;
        private Contents.ServiceSpecificationContents.ServiceSpecificationGroup _returnObject;
        private readonly Contents.ServiceSpecification _serviceSpecification;//Is required for later post processing
        private readonly Finalizer _finalizer;
        private readonly GaebImportConverterOptions _importOptions;
        /// <summary>
        /// Shared with the caller, so entries written while converting this batch stay visible to
        /// later batches and to top-level elements that receive the same map.
        /// </summary>
        private readonly Dictionary<string, Guid> _basePositionIdsByPositionItemNumber;

        public GetBatch(Dravitia.GAEB.GAEB90.GAEB.Batch gaeb90Batch,
            GAEB_File_90 givenGaeb90File,
            Project givenProject,
            Contents.ServiceSpecification givenServiceSpecification,
            Dictionary<string, Guid> basePositionIdsByPositionItemNumber,
            Finalizer finalizer,
            GaebImportConverterOptions importOptions = null)
        {
            _gaeb90Batch = gaeb90Batch ?? throw new ArgumentNullException(nameof(gaeb90Batch));
            _gaeb90File = givenGaeb90File ?? throw new ArgumentNullException(nameof(givenGaeb90File));
            _project = givenProject ?? throw new ArgumentNullException(nameof(givenProject));
            _serviceSpecification = givenServiceSpecification ?? throw new ArgumentNullException(nameof(givenServiceSpecification));
            _basePositionIdsByPositionItemNumber = basePositionIdsByPositionItemNumber ?? throw new ArgumentNullException(nameof(basePositionIdsByPositionItemNumber));
            _finalizer = finalizer ?? throw new ArgumentNullException(nameof(finalizer));
            // Missing options fall back to a default instance, so later code never has to check
            // _importOptions for null.
            _importOptions = importOptions ?? new GaebImportConverterOptions();
        }

        /// <summary>
        /// Gets the converted batch of a GAEB90 service specification for this project.
        /// </summary>
        public Contents.ServiceSpecificationContents.ServiceSpecificationGroup Get(IConverterPlugin importPlugin = null)
        {
            _returnObject = new Contents.ServiceSpecificationContents.ServiceSpecificationGroup();
            importPlugin?.HandleGroupStart(_returnObject, _gaeb90Batch);

            if (_gaeb90Batch.DeductionFactor.HasValue)
            {
                // The GAEB90 value is stored as its complement, so a source factor of 0.05 becomes
                // 0.95 on the group.
                _returnObject.DeductionFactor = 1 - _gaeb90Batch.DeductionFactor.Value;
            }

            if (!string.IsNullOrWhiteSpace(_gaeb90Batch.Label))
            {
                _returnObject.ShortText = _gaeb90Batch.Label.Sanitize();
            }

            // The id is trimmed and left-padded with zeros to two characters, so " 1" becomes "01"
            // and "12" stays "12". Longer ids are kept whole, and a missing id falls back to "01".
            string batchNumber = _gaeb90Batch.Id?.Trim().PadLeft(2, '0') ?? "01";
            // The number is directly set instead of added via GetItemNumber, since the dependent converter
            // logic runs through since number schema tiers are added afterwards
            _returnObject.ItemNumber.StringRepresentation = batchNumber;

            if (_gaeb90Batch.Elements != null)
            {
                // Elements are created and added only at the very end 
                // to avoid unnecessary calculations and use addition types
                _returnObject.IgnoreChildPriceUpdates = true;
                _returnObject.IgnoreDuplicateItemNumbers = true;
                _returnObject.IgnoreDuplicateElementIds = true;

                // These two maps are local to this batch, so group identifiers are only resolved
                // among elements of the same batch. Passing batchNumber lets the converters prefix
                // child item numbers with it.
                var basePositionIdsByGroupIdentifier = new Dictionary<string, Guid>();
                var baseGroupIdsByGroupIdentifier = new Dictionary<string, Guid>();
                foreach (GAEB90_File_Element currentGaeb90Element in _gaeb90Batch.Elements)
                {
                    var element = GetElement.Get(currentGaeb90Element,
                        _gaeb90File,
                        _project,
                        _serviceSpecification,
                        batchNumber,
                        basePositionIdsByGroupIdentifier,
                        baseGroupIdsByGroupIdentifier,
                        _basePositionIdsByPositionItemNumber,
                        _finalizer,
                        importPlugin,
                        _importOptions);
                    // GetElement returns null for nested batches, batch groups and note texts
                    // without content, so those leave no child in the group.
                    if (element != null)
                    {
                        _returnObject.Elements.Add(element);
                    }
                }

                // Now all elements are added at once
                _returnObject.IgnoreDuplicateItemNumbers = false;
                // Restores normal group behaviour for any change made after the import.
                _returnObject.IgnoreChildPriceUpdates = false;
                _returnObject.IgnoreDuplicateElementIds = false;
            }

            // The end hook runs after the children are added and the flags restored, so a plugin
            // sees the finished group.
            importPlugin?.HandleGroupEnd(_returnObject, _gaeb90Batch);
            return _returnObject;
        }
    }
}
