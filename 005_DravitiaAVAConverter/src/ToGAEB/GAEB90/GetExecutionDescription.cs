/*
 * Builds a GAEB90 execution description from a domain execution description, converting each block
 * into a free-text block, or into an StLB or STLK block when it has a standard reference. Plugin
 * hooks run before the fields are filled and again after the blocks are attached.
 */
namespace Dravitia.AVA.Converter.ToGAEB.GAEB90
{
    internal static class GetExecutionDescription
    {
        public static Dravitia.GAEB.GAEB90.GAEB.ExecutionDescription Get(Contents.ServiceSpecificationContents.ExecutionDescription input, IConverterPlugin exportPlugin = null)
        {
            var newExecutionDescription = new Dravitia.GAEB.GAEB90.GAEB.ExecutionDescription();

            // The start hook sees an empty object; anything it sets on Label, IDofExecDescription
            // or Blocks is overwritten below.
            exportPlugin?.HandleExecutionDescriptionStart(input, newExecutionDescription);

            // Line breaks are removed before the length limits are applied: 55 characters for the
            // label and 4 for the identifier.
            newExecutionDescription.Label = input.Label.WithoutLinebreaks().WithMaxLength(55);
            newExecutionDescription.IDofExecDescription = input.Identifier.WithoutLinebreaks().WithMaxLength(4);
            var blocks = new System.Collections.Generic.List<GAEB.GAEB90.GAEB.ExecDescription.ExecDescriptionBlock>();

            foreach (var block in input.Blocks)
            {
                // Both flags are false for blocks with no addition type. Blank or whitespace-only
                // texts become null rather than empty entries.
                var item = new GAEB.GAEB90.GAEB.ExecDescription.ExecDescriptionBlock()
                {
                    IsBidderText = block.AdditionType == Contents.ServiceSpecificationContents.AdditionType.ByBidder,
                    IsBuyerText = block.AdditionType == Contents.ServiceSpecificationContents.AdditionType.ByBuyer,
                    LongTexts = string.IsNullOrWhiteSpace(block.LongText) ? null : new System.Collections.Generic.List<GAEB.GAEB90.GAEB.LongText>()
                    {
                        new GAEB.GAEB90.GAEB.LongText()
                        {
                            Text = block.LongText
                        }
                    },
                    ShortText = string.IsNullOrWhiteSpace(block.ShortText) ? null : new GAEB.GAEB90.GAEB.ShortText()
                    {
                        Text = block.ShortText
                    },
                    TextSystemType = GAEB.GAEB90.GAEB.TextSystemType.FreeText
                };

                // The reference is cut to 17 characters. For any type other than StLB or STLK,
                // Stlnr is still set, but the block stays FreeText.
                if (!string.IsNullOrWhiteSpace(block.StandardizedDescription?.StandardReference))
                {
                    item.Stlnr = block.StandardizedDescription.StandardReference.WithMaxLength(17);
                    switch (block.StandardizedDescription.StandardReferenceType)
                    {
                        case Contents.StandardReferenceType.StLB:
                            item.TextSystemType = GAEB.GAEB90.GAEB.TextSystemType.StLB;
                            break;
                        case Contents.StandardReferenceType.StLK:
                            item.TextSystemType = GAEB.GAEB90.GAEB.TextSystemType.STLK;
                            break;
                        default:
                            break;
                    }
                }

                blocks.Add(item);
            }

            newExecutionDescription.Blocks = blocks;

            // The end hook sees the fully built object, blocks included, and can still change it
            // before it is returned.
            exportPlugin?.HandleExecutionDescriptionEnd(input, newExecutionDescription);

            return newExecutionDescription;
        }
    }
}
