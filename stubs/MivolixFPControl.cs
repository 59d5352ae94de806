// A stand-in for the fiscal printer's ActiveX control and the printer behind it, which can't be had
// here (a device and its driver, reached through COM, which Mono lacks). It keeps what it is told,
// checks the dates and times it is given, and fires FPError on the sinks advised on its one
// connection point; it drives no printer.
namespace MelreRa.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public class MivolixFPControl : _MivolixFPControl, IConnectionPointContainer, IConnectionPoint
    {
        /// <summary>Result codes of a failed call; the extended code is the rejected value as DDMMYY or HHMMSS.</summary>
        public const short InvalidDate = 1, InvalidTime = 2, NotProgrammed = 3;

        private const int CONNECT_E_NOCONNECTION = unchecked((int) 0x80040200);

        private readonly Dictionary<int, __MivolixFPControl> sinks = new Dictionary<int, __MivolixFPControl>();

        private int lastCookie;

        private DateTime? instantLotteryActivationDate;

        private decimal lotteryThresholdAmount;

        private short[] lotteryRules;

        // The device's own facts, set by whoever creates the stand-in.
        public string LastCurrentFirmwareVersion { get; set; }
        public short LastCurrentFirmwareBuildNumber { get; set; }
        public string LastSDFirmwareFilename { get; set; }
        public decimal LastSDFirmwareSize { get; set; }
        public string LastUUIDOrPassphrase { get; set; }
        public short LastNumberOfSentEReceiptFiles { get; set; }
        public short LastNumRemainingCodes { get; set; }
        public string LastInstantLotteryVersion { get; set; }
        public short LastLastCodesRequestResult { get; set; }
        public string LastLastCodesRequestSubError { get; set; }
        public decimal LastTotVAT { get; set; }
        public short LastDataMatrix { get; set; }
        public string LastCodiceLotteria { get; set; }
        public short LastFiscNonFisc { get; set; }
        public string LastUUID { get; set; }
        public string LastPDFFileName { get; set; }
        public string LastRTBlockCode { get; set; }
        public short LastRTFiscalBoardType { get; set; }

        // Kept as set.
        public bool contentReadingMultiMode { get; set; }
        public string ExtendedLicenseLottery { get; set; }
        public string ExtendedLotteryLicense { get; set; }

        // Reported by the calls.
        public int LastResultCode { get; private set; }
        public bool LastCorsOriginSupported { get; private set; }
        public string LastCorsOrigin { get; private set; }
        public decimal LastLotteryThresholdAmount { get; private set; }
        public short LastCashPaymentLotteryRule { get; private set; }
        public short LastChequePaymentLotteryRule { get; private set; }
        public short LastElectronicPaymentLotteryRule { get; private set; }
        public short LastTicketPaymentLotteryRule { get; private set; }
        public short LastNotPaidPaymentLotteryRule { get; private set; }
        public short LastPayDiscountLotteryRule { get; private set; }
        public short LastPersonalTaxCodeLotteryRule { get; private set; }
        public short LastBusinessTaxCodeLotteryRule { get; private set; }

        public short sendElectronicPayOfflineTransDetails(short operatorCode, short dateDD, short dateMM, short dateYY, short timeHH, short timeMM, short timeSS, decimal amount, enum_EPS_TRANS_CODE_TYPE transCodeType, string transCode, string spare)
        {
            if (!IsDate(dateDD, dateMM, dateYY))
            {
                return Fail(InvalidDate, Packed(dateDD, dateMM, dateYY));
            }
            if (!IsTime(timeHH, timeMM, timeSS))
            {
                return Fail(InvalidTime, Packed(timeHH, timeMM, timeSS));
            }
            return Succeed();
        }

        public short opReadTotaleFinanziarioRepartoResi(enumEPS_PERIODO period, short departmentCode)
        {
            return Succeed();
        }

        public short opReadTotaleFinanziarioRepartoAnnulli(enumEPS_PERIODO period, short departmentCode)
        {
            return Succeed();
        }

        public short progWebServerConfigurationExt2(string webServerUserID, string webServerPassword, short webServerSSLMode, short webSocketMode, string corsOrigin)
        {
            LastCorsOrigin = corsOrigin;
            LastCorsOriginSupported = true;
            return Succeed();
        }

        public short progInstantLotteryActivationDate(short dateDD, short dateMM, short dateYY, string spare)
        {
            if (!IsDate(dateDD, dateMM, dateYY))
            {
                return Fail(InvalidDate, Packed(dateDD, dateMM, dateYY));
            }
            instantLotteryActivationDate = new DateTime(2000 + dateYY, dateMM, dateDD);
            return Succeed();
        }

        public short readInstantLotteryActivationDate(string spare)
        {
            return instantLotteryActivationDate == null ? Fail(NotProgrammed, 0) : Succeed();
        }

        public short progLotteryParticipationCriteria(short dateDD, short dateMM, short dateYY, decimal lotteryThresholdAmount, short cashPaymentLotteryRule, short chequePaymentLotteryRule, short electronicPaymentLotteryRule, short ticketPaymentLotteryRule, short notPaidLotteryRule, short paymentDiscountLotteryRule, short personalTaxCodeLotteryRule, short businessTaxCodeLotteryRule, string spare)
        {
            if (!IsDate(dateDD, dateMM, dateYY))
            {
                return Fail(InvalidDate, Packed(dateDD, dateMM, dateYY));
            }
            this.lotteryThresholdAmount = lotteryThresholdAmount;
            lotteryRules = new[] { cashPaymentLotteryRule, chequePaymentLotteryRule, electronicPaymentLotteryRule, ticketPaymentLotteryRule, notPaidLotteryRule, paymentDiscountLotteryRule, personalTaxCodeLotteryRule, businessTaxCodeLotteryRule };
            return Succeed();
        }

        public short readLotteryParticipationCriteria(string requestType, string spare)
        {
            if (lotteryRules == null)
            {
                return Fail(NotProgrammed, 0);
            }
            LastLotteryThresholdAmount = lotteryThresholdAmount;
            LastCashPaymentLotteryRule = lotteryRules[0];
            LastChequePaymentLotteryRule = lotteryRules[1];
            LastElectronicPaymentLotteryRule = lotteryRules[2];
            LastTicketPaymentLotteryRule = lotteryRules[3];
            LastNotPaidPaymentLotteryRule = lotteryRules[4];
            LastPayDiscountLotteryRule = lotteryRules[5];
            LastPersonalTaxCodeLotteryRule = lotteryRules[6];
            LastBusinessTaxCodeLotteryRule = lotteryRules[7];
            return Succeed();
        }

        public short GetLastEmittedDocStatus(short operatorCode, string spare)
        {
            return Succeed();
        }

        public short authorizeSales(short operatorCode, decimal amount, string text, enumPAYMENT_TYPE paymentType, short count, enumEPS_ALIGNLIGHT alignLight, string spare)
        {
            return Succeed();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(__MivolixFPControl).GUID)
            {
                throw new COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        /// <summary>
        /// The sink is cast here rather than queried. A sink lacking the event interface therefore
        /// throws InvalidCastException, where a COM connection point's Advise returns
        /// CONNECT_E_CANNOTCONNECT.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, (__MivolixFPControl) pUnkSink);
        }

        /// <summary>
        /// An unknown cookie is silently ignored here, where a COM connection point's Unadvise
        /// fails with CONNECT_E_NOCONNECTION.
        /// </summary>
        public void Unadvise(int dwCookie)
        {
            sinks.Remove(dwCookie);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        /// <summary>
        /// Throws NotImplementedException, where a COM connection point reports the IID of its
        /// event interface.
        /// </summary>
        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();

        /// <summary>
        /// Throws NotImplementedException, where a COM connection point gives back the container it
        /// came from.
        /// </summary>
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();

        private static bool IsDate(short dd, short mm, short yy)
        {
            return yy >= 0 && yy <= 99 && mm >= 1 && mm <= 12 && dd >= 1 && dd <= DateTime.DaysInMonth(2000 + yy, mm);
        }

        private static bool IsTime(short hh, short mm, short ss)
        {
            return hh >= 0 && hh <= 23 && mm >= 0 && mm <= 59 && ss >= 0 && ss <= 59;
        }

        private static int Packed(short high, short middle, short low)
        {
            return high * 10000 + middle * 100 + low;
        }

        private short Succeed()
        {
            LastResultCode = 0;
            return 0;
        }

        private short Fail(short resultCode, int resultCodeExtended)
        {
            LastResultCode = resultCode;
            foreach (__MivolixFPControl sink in sinks.Values.ToList())
            {
                short code = resultCode;
                int extended = resultCodeExtended;
                sink.FPError(ref code, ref extended);
            }
            return resultCode;
        }
    }
}
