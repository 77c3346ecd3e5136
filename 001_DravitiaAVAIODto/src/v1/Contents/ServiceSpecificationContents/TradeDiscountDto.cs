/*
 * Carries a trade discount's Id, Deadline and Rate, copied field for field to and from
 * TradeDiscount.
 */
using System;

namespace Dravitia.AVA.IO.Dto.v1.Contents.ServiceSpecificationContents;

public class TradeDiscountDto
{
    public Guid Id
    {
        get;
        set;
    }

    public int Deadline
    {
        get;
        set;
    }

    public decimal Rate
    {
        get;
        set;
    }
}
