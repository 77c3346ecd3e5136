/*
 * Temporarily rewrites the GAEBInfo block of a GAEB 2000 file for writing and puts it back when
 * disposed, so it is meant to wrap a write in a using block. The constructor first fills the
 * GAEBInfo fields with writer values, creating missing elements and remembering original values.
 * It then renumbers element orders so GAEBInfo precedes the other contents and its fields follow a
 * set sequence. Dispose reverses both steps in the same order: values are restored and created
 * fields removed first, then the remaining fields get their saved orders back.
 */
using Dravitia.GAEB.GAEB2000.GAEB.Elements;
using Dravitia.GAEB.GAEB2000.GAEB.Elements.GAEBInfo;
using Dravitia.GAEB.Writer;
using System;
using System.Linq;

namespace Dravitia.GAEB.GAEB2000.Writer
{
    public class GAEB2000InformationSwitchContainer : IDisposable
    {
        /// <summary>
        /// WriteGaebInfo must run before MakeOrder, because MakeOrder renumbers only fields that
        /// exist and the fields WriteGaebInfo creates must be part of the sequence.
        /// </summary>
        public GAEB2000InformationSwitchContainer(GAEB_File_2000 inputFile, string brandingUrlForComment, bool switchCreationDate, string gaebInfoProgName)
        {
            _file = inputFile ?? throw new ArgumentNullException(nameof(inputFile));
            _switchCreationDate = switchCreationDate;
            WriteGaebInfo(brandingUrlForComment, gaebInfoProgName);
            MakeOrder();
        }

        /// <summary>
        /// Saved Order values of the nine GAEBInfo fields, indexed in the sequence MakeOrder
        /// assigns: Version, VersMon, VersJahr, Datum, Uhrzeit, ProgSystem, ProgName, Zertifikat,
        /// Zeichensatz. It is null until MakeOrder runs.
        /// </summary>
        private int[] _orderInGaebInfo;

        /// <summary>
        /// Original field values captured by WriteGaebInfo. Null means the field was absent or had
        /// no value, and RestoreGaebInfo treats that as a signal to remove the field again.
        /// </summary>
        private DateTime? _originalDatum;
        private string _originalProgSystem;
        private string _originalProgName;
        private TimeSpan? _originalUhrzeit;
        private string _originalVersion;
        private decimal? _originalVersJahr;
        private decimal? _originalVersMon;
        private Zeichensatz_Field.EnumerationItems? _originalZeichensatz;
        private bool? _originalZertifikat;

        private readonly GAEB_File_2000 _file;
        private readonly bool _switchCreationDate;

        /// <summary>
        /// Original position of the GAEBInfo element among the root's contents, restored at the end
        /// of RestoreGaebInfo.
        /// </summary>
        private int? _originalGaebInfoOrder;

        public void Dispose()
        {
            // Values are restored before orders: RestoreGaebInfo removes fields created here, so
            // RestoreOrder then renumbers only the fields still present.
            RestoreGaebInfo();
            RestoreOrder();
        }

        private void WriteGaebInfo(string brandingUrlForComment, string gaebInfoProgName)
        {
            // Constant version year and month written into VersJahr and VersMon regardless of the
            // file's own values.
            var vj = 2001;
            var vm = 11;

            if (_file.GAEB == null)
            {
                _file.GAEB = new GAEB_Element();
            }

            if (_file.GAEB.GAEBInfo == null)
            {
                // New elements get an order one above the current highest, placing them after
                // existing siblings; MakeOrder later moves GAEBInfo to the front.
                _file.GAEB.GAEBInfo = new GAEBInfo_Element(_file.GAEB.HighestOrder() + 1);
            }

            if (_file.GAEB.GAEBInfo.Datum != null)
            {
                _originalDatum = _file.GAEB.GAEBInfo.Datum.Value;
            }
            else
            {
                // Datum and Uhrzeit are created when missing even if the date is not switched;
                // their values are overwritten, and later restored, only when SwitchCreationDate
                // is set.
                _file.GAEB.GAEBInfo.Datum = new Datum_Field(_file.GAEB.GAEBInfo.HighestOrder() + 1);
                _originalDatum = null;
            }
            if (_switchCreationDate)
            {
                _file.GAEB.GAEBInfo.Datum.Value = DateTime.Now;
            }

            if (_file.GAEB.GAEBInfo.ProgSystem != null)
            {
                _originalProgSystem = _file.GAEB.GAEBInfo.ProgSystem.Value;
            }
            else
            {
                // A missing field is created with the next free order so it can receive a value,
                // and its original is recorded as null so RestoreGaebInfo drops it again.
                _file.GAEB.GAEBInfo.ProgSystem = new ProgSystem_Field(_file.GAEB.GAEBInfo.HighestOrder() + 1);
                _originalProgSystem = null;
            }
            _file.GAEB.GAEBInfo.ProgSystem.Value = GAEBWriter.GetProgSystemText(brandingUrlForComment);

            if (_file.GAEB.GAEBInfo.ProgName != null)
            {
                _originalProgName = _file.GAEB.GAEBInfo.ProgName.Value;
            }
            else
            {
                _file.GAEB.GAEBInfo.ProgName = new ProgName_Field(_file.GAEB.GAEBInfo.HighestOrder() + 1);
                _originalProgName = null;
            }
            // ProgName prefers the caller's name, then the file's existing name, then the
            // ProgSystem text; e.g. a null gaebInfoProgName with an existing name keeps that name
            // unchanged.
            _file.GAEB.GAEBInfo.ProgName.Value = gaebInfoProgName ?? _originalProgName ?? GAEBWriter.GetProgSystemText(brandingUrlForComment);

            if (_file.GAEB.GAEBInfo.Uhrzeit != null)
            {
                _originalUhrzeit = _file.GAEB.GAEBInfo.Uhrzeit.Value;
            }
            else
            {
                _file.GAEB.GAEBInfo.Uhrzeit = new Uhrzeit_Field(_file.GAEB.GAEBInfo.HighestOrder() + 1);
                _originalUhrzeit = null;
            }
            if (_switchCreationDate)
            {
                // Only hours, minutes and seconds are kept, so the stored time has no fractional
                // seconds.
                _file.GAEB.GAEBInfo.Uhrzeit.Value = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            }

            if (_file.GAEB.GAEBInfo.Version != null)
            {
                _originalVersion = _file.GAEB.GAEBInfo.Version.Value;
            }
            else
            {
                _file.GAEB.GAEBInfo.Version = new Version_Field(_file.GAEB.GAEBInfo.HighestOrder() + 1);
                _originalVersion = null;
            }
            // Version, VersJahr, VersMon, Zeichensatz and Zertifikat are overwritten
            // unconditionally, unlike Datum and Uhrzeit, which depend on SwitchCreationDate.
            _file.GAEB.GAEBInfo.Version.Value = "1.2";

            if (_file.GAEB.GAEBInfo.VersJahr != null)
            {
                _originalVersJahr = _file.GAEB.GAEBInfo.VersJahr.Value;
            }
            else
            {
                _file.GAEB.GAEBInfo.VersJahr = new VersJahr_Field(_file.GAEB.GAEBInfo.HighestOrder() + 1);
                _originalVersJahr = null;
            }
            _file.GAEB.GAEBInfo.VersJahr.Value = vj;

            if (_file.GAEB.GAEBInfo.VersMon != null)
            {
                _originalVersMon = _file.GAEB.GAEBInfo.VersMon.Value;
            }
            else
            {
                _file.GAEB.GAEBInfo.VersMon = new VersMon_Field(_file.GAEB.GAEBInfo.HighestOrder() + 1);
                _originalVersMon = null;
            }
            _file.GAEB.GAEBInfo.VersMon.Value = vm;


            if (_file.GAEB.GAEBInfo.Zeichensatz != null)
            {
                _originalZeichensatz = _file.GAEB.GAEBInfo.Zeichensatz.Value;
            }
            else
            {
                _file.GAEB.GAEBInfo.Zeichensatz = new Zeichensatz_Field(_file.GAEB.GAEBInfo.HighestOrder() + 1);
                _originalZeichensatz = null;
            }
            _file.GAEB.GAEBInfo.Zeichensatz.Value = Zeichensatz_Field.EnumerationItems._ANSI;

            if (_file.GAEB.GAEBInfo.Zertifikat != null)
            {
                _originalZertifikat = _file.GAEB.GAEBInfo.Zertifikat.Value;
            }
            else
            {
                _file.GAEB.GAEBInfo.Zertifikat = new Zertifikat_Field(_file.GAEB.GAEBInfo.HighestOrder() + 1);
                _originalZertifikat = null;
            }
            _file.GAEB.GAEBInfo.Zertifikat.Value = false;
        }

        private void MakeOrder()
        {
            if (_file.GAEB?.GAEBInfo != null)
            {
                _originalGaebInfoOrder = _file.GAEB.GAEBInfo.Order;
                // GAEBInfo gets an order one below the smallest order among the root's contents,
                // so it sorts first; with no contents, DefaultIfEmpty(1) gives 1 - 1 = 0. E.g.
                // contents with orders 3, 5 and 7 put GAEBInfo at 2.
                _file.GAEB.GAEBInfo.Order = (_file.GAEB.ContentsList().Select(c => c.Order).DefaultIfEmpty(1).Min() - 1);
                // Each field gets its order from 1 to 9 in the listed sequence, and its previous
                // order is saved at the matching index; since WriteGaebInfo ensured all nine
                // fields exist, each slot receives the field's previous order.
                _orderInGaebInfo = new int[9];
                if (_file.GAEB.GAEBInfo.Version != null)
                {
                    _orderInGaebInfo[0] = _file.GAEB.GAEBInfo.Version.Order;
                    _file.GAEB.GAEBInfo.Version.Order = 1;
                }
                if (_file.GAEB.GAEBInfo.VersMon != null)
                {
                    _orderInGaebInfo[1] = _file.GAEB.GAEBInfo.VersMon.Order;
                    _file.GAEB.GAEBInfo.VersMon.Order = 2;
                }
                if (_file.GAEB.GAEBInfo.VersJahr != null)
                {
                    _orderInGaebInfo[2] = _file.GAEB.GAEBInfo.VersJahr.Order;
                    _file.GAEB.GAEBInfo.VersJahr.Order = 3;
                }
                if (_file.GAEB.GAEBInfo.Datum != null)
                {
                    _orderInGaebInfo[3] = _file.GAEB.GAEBInfo.Datum.Order;
                    _file.GAEB.GAEBInfo.Datum.Order = 4;
                }
                if (_file.GAEB.GAEBInfo.Uhrzeit != null)
                {
                    _orderInGaebInfo[4] = _file.GAEB.GAEBInfo.Uhrzeit.Order;
                    _file.GAEB.GAEBInfo.Uhrzeit.Order = 5;
                }
                if (_file.GAEB.GAEBInfo.ProgSystem != null)
                {
                    _orderInGaebInfo[5] = _file.GAEB.GAEBInfo.ProgSystem.Order;
                    _file.GAEB.GAEBInfo.ProgSystem.Order = 6;
                }
                if (_file.GAEB.GAEBInfo.ProgName != null)
                {
                    _orderInGaebInfo[6] = _file.GAEB.GAEBInfo.ProgName.Order;
                    _file.GAEB.GAEBInfo.ProgName.Order = 7;
                }
                if (_file.GAEB.GAEBInfo.Zertifikat != null)
                {
                    _orderInGaebInfo[7] = _file.GAEB.GAEBInfo.Zertifikat.Order;
                    _file.GAEB.GAEBInfo.Zertifikat.Order = 8;
                }
                if (_file.GAEB.GAEBInfo.Zeichensatz != null)
                {
                    _orderInGaebInfo[8] = _file.GAEB.GAEBInfo.Zeichensatz.Order;
                    _file.GAEB.GAEBInfo.Zeichensatz.Order = 9;
                }
            }
        }

        private void RestoreGaebInfo()
        {
            // Datum and Uhrzeit are touched only when SwitchCreationDate was set: the saved value
            // is put back, or the field is removed if there was none.
            if (_originalDatum != null && _switchCreationDate)
            {
                _file.GAEB.GAEBInfo.Datum.Value = _originalDatum.Value;
            }
            else if (_switchCreationDate)
            {
                _file.GAEB.GAEBInfo.Datum = null;
            }

            // The remaining fields get their saved value back or, when the saved value is null,
            // are removed from GAEBInfo, which also drops fields the constructor created.
            if (_originalProgSystem != null)
            {
                _file.GAEB.GAEBInfo.ProgSystem.Value = _originalProgSystem;
            }
            else
            {
                _file.GAEB.GAEBInfo.ProgSystem = null;
            }

            if (_originalProgName != null)
            {
                _file.GAEB.GAEBInfo.ProgName.Value = _originalProgName;
            }
            else
            {
                _file.GAEB.GAEBInfo.ProgName = null;
            }

            if (_originalUhrzeit != null && _switchCreationDate)
            {
                _file.GAEB.GAEBInfo.Uhrzeit.Value = _originalUhrzeit.Value;
            }
            else if (_switchCreationDate)
            {
                _file.GAEB.GAEBInfo.Uhrzeit = null;
            }

            if (_originalVersion != null)
            {
                _file.GAEB.GAEBInfo.Version.Value = _originalVersion;
            }
            else
            {
                _file.GAEB.GAEBInfo.Version = null;
            }

            if (_originalVersJahr != null)
            {
                _file.GAEB.GAEBInfo.VersJahr.Value = _originalVersJahr;
            }
            else
            {
                _file.GAEB.GAEBInfo.VersJahr = null;
            }

            if (_originalVersMon != null)
            {
                _file.GAEB.GAEBInfo.VersMon.Value = _originalVersMon;
            }
            else
            {
                _file.GAEB.GAEBInfo.VersMon = null;
            }

            if (_originalZeichensatz != null)
            {
                _file.GAEB.GAEBInfo.Zeichensatz.Value = _originalZeichensatz;
            }
            else
            {
                _file.GAEB.GAEBInfo.Zeichensatz = null;
            }
            if(_file.GAEB.GAEBInfo.Zeichensatz == null)
            {
                _file.GAEB.GAEBInfo.Zeichensatz = new Zeichensatz_Field(_file.GAEB.GAEBInfo.HighestOrder());
            }
            _file.GAEB.GAEBInfo.Zeichensatz.Value = Zeichensatz_Field.EnumerationItems._UNICODE;

            if (_originalZertifikat != null)
            {
                _file.GAEB.GAEBInfo.Zertifikat.Value = _originalZertifikat;
            }
            else
            {
                _file.GAEB.GAEBInfo.Zertifikat = null;
            }

            // GAEBInfo's own order is restored last; _originalGaebInfoOrder is set only when
            // MakeOrder ran.
            if (_originalGaebInfoOrder != null)
            {
                _file.GAEB.GAEBInfo.Order = _originalGaebInfoOrder.Value;
            }
        }

        private void RestoreOrder()
        {
            // The null check on _orderInGaebInfo skips restoring orders that were never saved, and
            // fields removed by RestoreGaebInfo are skipped by their own null checks.
            if (_file.GAEB?.GAEBInfo != null && _orderInGaebInfo != null)
            {
                if (_file.GAEB.GAEBInfo.Version != null)
                {
                    _file.GAEB.GAEBInfo.Version.Order = _orderInGaebInfo[0];
                }
                if (_file.GAEB.GAEBInfo.VersMon != null)
                {
                    _file.GAEB.GAEBInfo.VersMon.Order = _orderInGaebInfo[1];
                }
                if (_file.GAEB.GAEBInfo.VersJahr != null)
                {
                    _file.GAEB.GAEBInfo.VersJahr.Order = _orderInGaebInfo[2];
                }
                if (_file.GAEB.GAEBInfo.Datum != null)
                {
                    _file.GAEB.GAEBInfo.Datum.Order = _orderInGaebInfo[3];
                }
                if (_file.GAEB.GAEBInfo.Uhrzeit != null)
                {
                    _file.GAEB.GAEBInfo.Uhrzeit.Order = _orderInGaebInfo[4];
                }
                if (_file.GAEB.GAEBInfo.ProgSystem != null)
                {
                    _file.GAEB.GAEBInfo.ProgSystem.Order = _orderInGaebInfo[5];
                }
                if (_file.GAEB.GAEBInfo.ProgName != null)
                {
                    _file.GAEB.GAEBInfo.ProgName.Order = _orderInGaebInfo[6];
                }
                if (_file.GAEB.GAEBInfo.Zertifikat != null)
                {
                    _file.GAEB.GAEBInfo.Zertifikat.Order = _orderInGaebInfo[7];
                }
                if (_file.GAEB.GAEBInfo.Zeichensatz != null)
                {
                    _file.GAEB.GAEBInfo.Zeichensatz.Order = _orderInGaebInfo[8];
                }
            }
        }
    }
}
