/*
 * Lifts the award information of a GAEB XML 2.0 award into the 2.1 award information type. Plain
 * values are copied directly, and nested parts go through their own converters: tgMastAgrInfo.Get
 * handles the master agreement and tgCOStatus.TryGet handles addendum statuses. Coded values such
 * as the procedure category, special type and warranty unit are mapped case by case. Each target
 * flag is set only when a case matches, so an unflagged or unknown source value leaves the 2.1
 * value unset. Maintenance information is rebuilt with fixed 2.1 codes.
 */
using System.Collections.Generic;
using ga20 = Dravitia.GAEB.GAEBXML.Schemas.V2_0;
using ga21 = Dravitia.GAEB.GAEBXML.Schemas.V2_1;

namespace Dravitia.AVA.Converter.FromGAEB.GAEBXML.UpliftOldGAEBXML.UpliftFactory.Up_2_0_to_2_1
{
    /// <summary>
    /// Converts the 2.0 award information: dates and amounts are copied with their presence
    /// flags, the coded values are mapped member by member.
    /// </summary>
    internal static class tgAwardInfo
    {
        internal static ga21.tgAwardInfo Get(ga20.GAEBAwardAwardInfo source)
        {
            // With no award information there is nothing to lift, and null is passed through.
            if (source == null)
            {
                return null;
            }

            // Each value that has a Specified flag is copied together with that flag, so a value
            // absent in 2.0 stays marked absent in 2.1 rather than appearing as its default.
            var target = new ga21.tgAwardInfo
            {
                Cur = source.Cur,
                CurLbl = source.CurLbl,
                BidDate = source.BidDate,
                BidDateSpecified = source.BidDateSpecified,
                OpenDate = source.OpenDate,
                OpenTime = source.OpenTime,
                OpenTimeSpecified = source.OpenTimeSpecified,
                EvalEnd = source.EvalEnd,
                EvalEndSpecified = source.EvalEndSpecified,
                SubmLoc = source.SubmLoc,
                CnstStart = source.CnstStart,
                CnstStartSpecified = source.CnstStartSpecified,
                CnstEnd = source.CnstEnd,
                CnstEndSpecified = source.CnstEndSpecified,
                ContrNo = source.ContrNo,
                ContrDate = source.ContrDate,
                ContrDateSpecified = source.ContrDateSpecified,
                AcceptType = source.AcceptType,
                AcceptDate = source.AcceptDate,
                AcceptDateSpecified = source.AcceptDateSpecified,
                WarrDur = source.WarrDur,
                WarrEnd = source.WarrEnd,
                WarrEndSpecified = source.WarrEndSpecified,
                PerformPcnt = source.PerformPcnt,
                PerformPcntSpecified = source.PerformPcntSpecified,
                WarrantPcnt = source.WarrantPcnt,
                WarrantPcntSpecified = source.WarrantPcntSpecified,
                MastAgrInfo = tgMastAgrInfo.Get(source.MastAgrInfo)
            };

            // The category is read only when flagged. Example: Restrictedprocedure becomes
            // ClosedProc and Negotiatedcontract becomes NegCont, and a 2.0 member without a case
            // leaves CatSpecified false.
            if (source.CatSpecified)
            {
                switch (source.Cat)
                {
                    case ga20.GAEBAwardAwardInfoCat.Openprocedure:
                        target.Cat = ga21.tgAwardInfoCat.OpenProc;
                        target.CatSpecified = true;
                        break;
                    case ga20.GAEBAwardAwardInfoCat.Restrictedprocedure:
                        target.Cat = ga21.tgAwardInfoCat.ClosedProc;
                        target.CatSpecified = true;
                        break;
                    case ga20.GAEBAwardAwardInfoCat.Negotiatedprocedure:
                        target.Cat = ga21.tgAwardInfoCat.NegProc;
                        target.CatSpecified = true;
                        break;
                    case ga20.GAEBAwardAwardInfoCat.Opencall:
                        target.Cat = ga21.tgAwardInfoCat.OpenCall;
                        target.CatSpecified = true;
                        break;
                    case ga20.GAEBAwardAwardInfoCat.Selectivecall:
                        target.Cat = ga21.tgAwardInfoCat.SelectCall;
                        target.CatSpecified = true;
                        break;
                    case ga20.GAEBAwardAwardInfoCat.Negotiatedcontract:
                        target.Cat = ga21.tgAwardInfoCat.NegCont;
                        target.CatSpecified = true;
                        break;
                }
            }

            // Same pattern as the category: only the three listed special types are mapped, and
            // anything else leaves SpecialTypeSpecified false.
            if (source.SpecialTypeSpecified)
            {
                switch (source.SpecialType)
                {
                    case ga20.GAEBAwardAwardInfoSpecialType.Maintenance:
                        target.SpecialType = ga21.tgAwardInfoSpecialType.Maint;
                        target.SpecialTypeSpecified = true;
                        break;
                    case ga20.GAEBAwardAwardInfoSpecialType.MasterAgreement:
                        target.SpecialType = ga21.tgAwardInfoSpecialType.MastAgree;
                        target.SpecialTypeSpecified = true;
                        break;
                    case ga20.GAEBAwardAwardInfoSpecialType.MasterMaintenanceAgreement:
                        target.SpecialType = ga21.tgAwardInfoSpecialType.MastMaintAgree;
                        target.SpecialTypeSpecified = true;
                        break;
                }
            }

            // 2.1 knows only years and months; weeks and days leave the unit unset.
            if (source.WarrUnitSpecified)
            {
                switch (source.WarrUnit)
                {
                    // WarrDur is copied unchanged above, so only the unit needs mapping: a 2.0
                    // duration of 4 with Years stays 4 years in 2.1.
                    case ga20.GAEBAwardAwardInfoWarrUnit.Years:
                        target.WarrUnit = ga21.tgAwardInfoWarrUnit.Years;
                        target.WarrUnitSpecified = true;
                        break;
                    case ga20.GAEBAwardAwardInfoWarrUnit.Months:
                        target.WarrUnit = ga21.tgAwardInfoWarrUnit.Months;
                        target.WarrUnitSpecified = true;
                        break;
                }
            }

            // The 2.1 list is only built when the source has entries, so an empty 2.0 list does
            // not turn into an empty 2.1 list.
            if (source.COInfo != null && source.COInfo.Count > 0)
            {
                target.COInfo = new List<ga21.tgCOInfo>();
                foreach (var coInfo in source.COInfo)
                {
                    var upliftedCoInfo = new ga21.tgCOInfo
                    {
                        CONo = coInfo.CONo
                    };
                    // The addendum number is always kept. The status is set only when it is
                    // flagged and tgCOStatus.TryGet knows it, which among the shown cases is only
                    // Recog.
                    if (coInfo.COStatusSpecified && tgCOStatus.TryGet(coInfo.COStatus, out var coStatus))
                    {
                        upliftedCoInfo.COStatus = coStatus;
                        upliftedCoInfo.COStatusSpecified = true;
                    }
                    target.COInfo.Add(upliftedCoInfo);
                }
            }

            if (source.MaintInfo != null)
            {
                target.MaintInfo = new ga21.tgMaintInfo
                {
                    // The 2.0 model holds a single code for each of the two kinds; it is read as
                    // the first 2.1 code.
                    MaintType = ga21.tgMaintInfoMaintType.Maint,
                    ProcessType = ga21.tgMaintInfoProcessType.StandCon,
                    ContrTransDate = source.MaintInfo.ContrTransDate,
                    ContrTransTime = source.MaintInfo.ContrTransTime,
                    ContrTransTimeSpecified = source.MaintInfo.ContrTransTimeSpecified
                };
                // ContrLaw and Deadline are not read from the 2.0 values: a flagged source value
                // always becomes OwnForOwn or Imm, and an unflagged one stays unset.
                if (source.MaintInfo.ContrLawSpecified)
                {
                    target.MaintInfo.ContrLaw = ga21.tgMaintInfoContrLaw.OwnForOwn;
                    target.MaintInfo.ContrLawSpecified = true;
                }
                if (source.MaintInfo.DeadlineSpecified)
                {
                    target.MaintInfo.Deadline = ga21.tgMaintInfoDeadline.Imm;
                    target.MaintInfo.DeadlineSpecified = true;
                }
            }

            return target;
        }
    }
}
