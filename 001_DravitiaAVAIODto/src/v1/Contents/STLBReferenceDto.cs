/*
 * Data carrier for a catalogue reference: version date, catalogue name, group, cost group, service
 * area and a list of STLBKeyDto keys.
 */
using System;
using System.Collections.Generic;

namespace Dravitia.AVA.IO.Dto.v1.Contents;

public class STLBReferenceDto
{
    public DateTime? VersionDate { get; set; }

    public string CatalogueName { get; set; }

    public string Group { get; set; }

    public string CostGroup { get; set; }

    public string ServiceArea { get; set; }

    public List<STLBKeyDto> Keys { get; set; }
}
