/*
 * Turns the items of a GAEB XML outline-contract item list into Positions. GetPositions is an
 * iterator: nothing runs until it is enumerated, including the null check. For each element it
 * creates a new Position in _currentPosition, calls the plugin's start hook, fills the position
 * with the reader for that item type, calls the end hook and yields it. Because all readers share
 * _currentPosition, an instance should be enumerated by one consumer at a time. Markup items are
 * also queued on the finalizer, which holds references to the same Position objects that are
 * yielded.
 */
using Dravitia.AVA.Contents;
using Dravitia.AVA.Contents.ServiceSpecificationContents;
using Dravitia.AVA.Converter.FromGAEB.ConversionFinalizer;
using Dravitia.GAEB.GAEBXML.Schemas.V3_2.Y2014;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.From_3_2_2014.ServiceSpecification.Elements
{
    internal class OutlineContractElementsReader
    {
        private readonly Project _project;
        private readonly string _precedingItemNumber;
        private readonly IConverterPlugin _converterPlugin;
        private readonly GAEBHtmlReader _gaebHtmlReader;

        /// <summary>
        /// The position being built for the current element; each Read method writes to it, and it
        /// is replaced for every element.
        /// </summary>
        private Position _currentPosition;
        private readonly Finalizer _finalizer;

        public OutlineContractElementsReader(Project project,
                                             string precedingItemNumber,
                                             Finalizer finalizer,
                                             IConverterPlugin converterPlugin,
                                             GAEBHtmlReader gaebHtmlReader)
        {
            _project = project ?? throw new ArgumentNullException(nameof(project));
            // A null preceding item number becomes an empty string, so AssignItemNumber always
            // receives a string.
            _precedingItemNumber = precedingItemNumber ?? string.Empty;
            _finalizer = finalizer ?? throw new ArgumentNullException(nameof(finalizer));
            // Optional; every hook call is null-conditional.
            _converterPlugin = converterPlugin;
            _gaebHtmlReader = gaebHtmlReader ?? throw new ArgumentNullException(nameof(gaebHtmlReader));
        }

        public IEnumerable<Position> GetPositions(tgMastAgrItems mastAgrItems)
        {
            if (mastAgrItems == null)
            {
                throw new ArgumentNullException(nameof(mastAgrItems));
            }

            // If there are no items, the sequence is empty.
            if (mastAgrItems.ShouldSerializeItems())
            {
                foreach (var element in mastAgrItems.Items)
                {
                    _currentPosition = new Position();
                    // The start hook sees a blank position, before any type-specific data is read.
                    _converterPlugin?.HandlePositionStart(_currentPosition, element);

                    switch (element)
                    {
                        case tgHourItem hourItem:
                            ReadHourItem(hourItem);
                            break;
                        case tgMarkupItemCTR markupItemCTR:
                            ReadMarkupItemBidder(markupItemCTR);
                            break;
                        case tgMarkupItemOWN markupItemOWN:
                            ReadMarkupItemBuyer(markupItemOWN);
                            break;
                        case tgMaterialItem materialItem:
                            ReadMaterialItem(materialItem);
                            break;
                        default:
                            // Any other element type throws NotImplementedException while the
                            // sequence is being enumerated.
                            throw new NotImplementedException();
                    }

                    _converterPlugin?.HandlePositionEnd(_currentPosition, element);

                    // The yielded object is the same instance that a markup item's finalizer entry
                    // refers to.
                    yield return _currentPosition;
                }
            }
        }

        /// <summary>
        /// Reads the description, ID, item number, quantity, unit and unit price, then falls back
        /// to deriving the quantity from the total (IT).
        /// </summary>
        private void ReadHourItem(tgHourItem hourItem)
        {
            if (hourItem.ShouldSerializeDescription())
            {
                if (hourItem.Description != null)
                {
                    ReadDescription(hourItem.Description);
                }
            }

            if (hourItem.ShouldSerializeID())
            {
                if (!string.IsNullOrWhiteSpace(hourItem.ID))
                {
                    _currentPosition.GaebXmlId = hourItem.ID;
                }
            }

            // RNoPart and RNoIndex are passed whether or not they are present.
            _currentPosition.AssignItemNumber(_project, hourItem.RNoPart, hourItem.RNoIndex, _precedingItemNumber);

            if (hourItem.ShouldSerializeItem())
            {
                _currentPosition.SetQuantity(hourItem.Item);
            }

            if (hourItem.ShouldSerializeQU())
            {
                _currentPosition.UnitTag = hourItem.QU.ToString();
            }
            if (hourItem.ShouldSerializeUP())
            {
                _currentPosition.SetUnitPrice(hourItem.UP);
            }

            // The total is used only if QuantityComponents is still empty here. For example, IT
            // 450 and a unit price of 45 give the formula "10". A nonzero IT with a unit price of
            // 0 adds nothing, and an IT of 0 adds "0".
            if (!_currentPosition.QuantityComponents.Any() && hourItem.ShouldSerializeIT())
            {
                if (hourItem.IT != 0 && _currentPosition.UnitPrice != 0)
                {
                    var itComponent = hourItem.IT / _currentPosition.UnitPrice;
                    _currentPosition.QuantityComponents.Add(new Calculation
                    {
                        Formula = itComponent.ToString(CultureInfo.InvariantCulture)
                    });
                }
                else if (hourItem.IT == 0)
                {
                    _currentPosition.QuantityComponents.Add(new Calculation
                    {
                        Formula = "0"
                    });
                }
            }
        }
        /// <summary>
        /// Reads only the description, ID, number and catalogue references; pricing is left to the
        /// finalizer, which receives the GAEB item together with the position.
        /// </summary>
        private void ReadMarkupItemBidder(tgMarkupItemCTR markupItem)
        {
            if (markupItem.ShouldSerializeDescription())
            {
                if (markupItem.Description != null)
                {
                    ReadDescription(markupItem.Description);
                }
            }

            if (markupItem.ShouldSerializeID())
            {
                if (!string.IsNullOrWhiteSpace(markupItem.ID))
                {
                    _currentPosition.GaebXmlId = markupItem.ID;
                }
            }

            _currentPosition.AssignItemNumber(_project, markupItem.RNoPart, markupItem.RNoIndex, _precedingItemNumber);

            if (markupItem.ShouldSerializeCtlgAssign())
            {
                var references = ReadCatalogueReferences(markupItem.CtlgAssign);
                foreach (var reference in references)
                {
                    _currentPosition.CatalogueReferences.Add(reference);
                }
            }
            // The entry is queued after the number and references are set, so the finalizer sees
            // them.
            _finalizer.ComplementionPositionsToProcess.Add(new CompletionPositionInformation(markupItem, _currentPosition));
        }
        /// <summary>
        /// Same steps as ReadMarkupItemBidder, applied to the OWN markup item type.
        /// </summary>
        private void ReadMarkupItemBuyer(tgMarkupItemOWN markupItem)
        {
            if (markupItem.ShouldSerializeDescription())
            {
                if (markupItem.Description != null)
                {
                    ReadDescription(markupItem.Description);
                }
            }

            if (markupItem.ShouldSerializeID())
            {
                if (!string.IsNullOrWhiteSpace(markupItem.ID))
                {
                    _currentPosition.GaebXmlId = markupItem.ID;
                }
            }

            _currentPosition.AssignItemNumber(_project, markupItem.RNoPart, markupItem.RNoIndex, _precedingItemNumber);

            if (markupItem.ShouldSerializeCtlgAssign())
            {
                var references = ReadCatalogueReferences(markupItem.CtlgAssign);
                foreach (var reference in references)
                {
                    _currentPosition.CatalogueReferences.Add(reference);
                }
            }

            _finalizer.ComplementionPositionsToProcess.Add(new CompletionPositionInformation(markupItem, _currentPosition));
        }
        /// <summary>
        /// A material item takes only its total price from PredIT; no quantity or unit price is
        /// read.
        /// </summary>
        private void ReadMaterialItem(tgMaterialItem materialItem)
        {
            if (materialItem.ShouldSerializeDescription())
            {
                if (materialItem.Description != null)
                {
                    ReadDescription(materialItem.Description);
                }
            }

            if (materialItem.ShouldSerializeID())
            {
                if (!string.IsNullOrWhiteSpace(materialItem.ID))
                {
                    _currentPosition.GaebXmlId = materialItem.ID;
                }
            }

            _currentPosition.AssignItemNumber(_project, materialItem.RNoPart, materialItem.RNoIndex, _precedingItemNumber);

            if (materialItem.ShouldSerializePredIT())
            {
                _currentPosition.SetTotalPrice(materialItem.PredIT);
            }
        }

        private void ReadDescription(tgDescription description)
        {
            // If the deserializer returns null, the position's texts and AdditionType are left as
            // they were.
            var descriptionAsHtml = _gaebHtmlReader.DeserializeDescription(description.Serialize());
            if (descriptionAsHtml != null)
            {
                _currentPosition.HtmlLongText = descriptionAsHtml.HtmlLongText;
                _currentPosition.HtmlShortText = descriptionAsHtml.HtmlShortText;
                _currentPosition.AdditionType = descriptionAsHtml.AdditionType;
            }
        }

        /// <summary>
        /// Looks up catalogues in the first service specification of the project, so First throws
        /// if the project has none. An unknown CtlgID still yields a reference that carries only
        /// the catalogue code as its key.
        /// </summary>
        private List<CatalogueReference> ReadCatalogueReferences(List<tgCtlgAssign> gaebCatalogues)
        {
            var returnValue = new List<CatalogueReference>();
            foreach (var ctlAssign in gaebCatalogues)
            {
                var reference = new CatalogueReference();
                var catalogue = _project
                    .ServiceSpecifications.First()
                    .ProjectCatalogues
                    .FirstOrDefault(c => c.GaebXmlId == ctlAssign.CtlgID);

                if (catalogue != null)
                {
                    reference.CatalogueReferenceId = catalogue.Id;
                }

                reference.CatalogueReferenceKey = ctlAssign.CtlgCode;

                returnValue.Add(reference);
            }

            return returnValue;
        }
    }
}
