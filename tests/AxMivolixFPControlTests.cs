/*
 * Exercises AxMivolixFPControl against a MivolixFPControl object from MelreRa.Stubs. The
 * constructor joins the two with ActiveXHost.Attach and records every FPError as a "code extended"
 * string in errors. xUnit builds a new instance of this class for each test, so every test starts
 * with fresh standIn, control and errors, and Dispose releases the control afterwards. The tests
 * check that properties and both overloads of each method reach the control, that a failed call
 * returns its code and raises FPError with the packed extended code, and that handlers' changes to
 * the codes flow back through the multicaster.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AxMelreRa;
using MelreRa.Stubs;
using Xunit;

namespace MelreRa.Tests
{
    /// <summary>The wrapper joined to the control stand-in by the stubs' host call.</summary>
    public class AxMivolixFPControlTests : IDisposable
    {
        /// <summary>
        /// These three values are what ReadsTheControlsLastReportedFacts expects to read back
        /// through the wrapper.
        /// </summary>
        private readonly MivolixFPControl standIn = new MivolixFPControl { LastCurrentFirmwareVersion = "3.1.7", LastCurrentFirmwareBuildNumber = 42, LastSDFirmwareSize = 1048.5m };

        private readonly AxMivolixFPControl control = new AxMivolixFPControl();

        private readonly List<string> errors = new List<string>();

        public AxMivolixFPControlTests()
        {
            ActiveXHost.Attach(control, standIn);
            // This handler stays subscribed in every test, so later handlers run after it.
            control.FPError += (sender, e) => errors.Add($"{e.resultCode} {e.resultCodeExtended}");
        }

        public void Dispose()
        {
            control.Dispose();
        }

        [Fact]
        public void EveryMemberThrowsBeforeTheControlExists()
        {
            // notCreated is never passed to ActiveXHost.Attach, so its ocx stays null.
            using (var notCreated = new AxMivolixFPControl())
            {
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => notCreated.LastResultCode);
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => notCreated.ExtendedLicenseLottery = "x");
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => notCreated.authorizeSales(1, 1m));
            }
        }

        [Fact]
        public void ReadsTheControlsLastReportedFacts()
        {
            // Nothing has been programmed, so this call fails and sets LastResultCode to
            // NotProgrammed. LastCorsOriginSupported stays false because
            // progWebServerConfigurationExt2 was never called.
            control.readInstantLotteryActivationDate();

            Assert.Equal("3.1.7", control.LastCurrentFirmwareVersion);
            Assert.Equal(42, control.LastCurrentFirmwareBuildNumber);
            Assert.Equal(1048.5m, control.LastSDFirmwareSize);
            Assert.Equal(MivolixFPControl.NotProgrammed, control.LastResultCode);
            Assert.False(control.LastCorsOriginSupported);
        }

        [Fact]
        public void ReadWritePropertiesKeepWhatIsSet()
        {
            control.contentReadingMultiMode = true;
            control.ExtendedLicenseLottery = "licence";
            control.ExtendedLotteryLicense = "lottery";

            Assert.True(control.contentReadingMultiMode);
            Assert.Equal("licence", control.ExtendedLicenseLottery);
            Assert.Equal("lottery", control.ExtendedLotteryLicense);
        }

        [Fact]
        public void SendsOfflineElectronicPaymentDetailsThroughBothOverloads()
        {
            // Date 13/12/26 and time 20:44:05 are both valid, so both overloads return 0 and raise
            // nothing.
            Assert.Equal(0, control.sendElectronicPayOfflineTransDetails(1, 13, 12, 26, 20, 44, 5, 9.99m, 0, "A1"));
            Assert.Equal(0, control.sendElectronicPayOfflineTransDetails(1, 13, 12, 26, 20, 44, 5, 9.99m, 0, "A1", "spare"));
            // Hour 24 fails the time check. Packed(24, 0, 0) gives 240000, so the single recorded
            // error, from this call only, is "2 240000".
            Assert.Equal(MivolixFPControl.InvalidTime, control.sendElectronicPayOfflineTransDetails(1, 13, 12, 26, 24, 0, 0, 9.99m, 0, "A1"));
            Assert.Equal(new[] { "2 240000" }, errors);
        }

        [Fact]
        public void ReadsDepartmentTotalsForReturnsAndVoids()
        {
            Assert.Equal(0, control.opReadTotaleFinanziarioRepartoResi(0, 3));
            Assert.Equal(0, control.opReadTotaleFinanziarioRepartoAnnulli(0, 3));
        }

        [Fact]
        public void ProgramsTheWebServerAndReadsItsCorsOriginBack()
        {
            Assert.Equal(0, control.progWebServerConfigurationExt2("user", "secret", 1, 0, "https://till.example"));

            Assert.Equal("https://till.example", control.LastCorsOrigin);
            Assert.True(control.LastCorsOriginSupported);
        }

        [Fact]
        public void ProgramsAndReadsTheInstantLotteryActivationDateThroughBothOverloads()
        {
            // Fails before any date is programmed; the failure also lands in errors.
            Assert.Equal(MivolixFPControl.NotProgrammed, control.readInstantLotteryActivationDate("spare"));
            Assert.Equal(0, control.progInstantLotteryActivationDate(1, 2, 27));
            Assert.Equal(0, control.readInstantLotteryActivationDate());
            // 29 February is accepted because year 28 is read as 2028, a leap year.
            Assert.Equal(0, control.progInstantLotteryActivationDate(29, 2, 28, "spare"));
            Assert.Equal(0, control.readInstantLotteryActivationDate("spare"));
        }

        [Fact]
        public void ProgramsAndReadsBackTheLotteryCriteriaThroughBothOverloadPairs()
        {
            Assert.Equal(0, control.progLotteryParticipationCriteria(1, 2, 27, 1.5m, 1, 2, 3, 4, 5, 6, 7, 8));
            Assert.Equal(0, control.readLotteryParticipationCriteria("0"));
            Assert.Equal(new object[] { 1.5m, 1, 2, 3, 4, 5, 6, 7, 8 }, LotteryCriteria());

            // The second programming replaces the first: reversed rules and 2.5 come back.
            Assert.Equal(0, control.progLotteryParticipationCriteria(1, 2, 27, 2.5m, 8, 7, 6, 5, 4, 3, 2, 1, "spare"));
            Assert.Equal(0, control.readLotteryParticipationCriteria("0", "spare"));
            Assert.Equal(new object[] { 2.5m, 8, 7, 6, 5, 4, 3, 2, 1 }, LotteryCriteria());
        }

        private object[] LotteryCriteria()
        {
            return new object[]
            {
                control.LastLotteryThresholdAmount, (int) control.LastCashPaymentLotteryRule, (int) control.LastChequePaymentLotteryRule,
                (int) control.LastElectronicPaymentLotteryRule, (int) control.LastTicketPaymentLotteryRule, (int) control.LastNotPaidPaymentLotteryRule,
                (int) control.LastPayDiscountLotteryRule, (int) control.LastPersonalTaxCodeLotteryRule, (int) control.LastBusinessTaxCodeLotteryRule,
            };
        }

        [Fact]
        public void GetsTheLastEmittedDocumentStatusThroughBothOverloads()
        {
            Assert.Equal(0, control.GetLastEmittedDocStatus(1));
            Assert.Equal(0, control.GetLastEmittedDocStatus(1, "spare"));
        }

        [Fact]
        public void AuthorizesASale()
        {
            Assert.Equal(0, control.authorizeSales(1, 25.40m));
            Assert.Equal(0, control.LastResultCode);
        }

        [Fact]
        public void AFailedCallRaisesFPErrorWithBothCodes()
        {
            // 31 February 2027 fails the date check. Packed(31, 2, 27) gives 310227, hence "1
            // 310227".
            Assert.Equal(MivolixFPControl.InvalidDate, control.progInstantLotteryActivationDate(31, 2, 27));

            Assert.Equal(new[] { "1 310227" }, errors);
        }

        [Fact]
        public void AHandlerAddedTwiceIsCalledTwiceAndOnceAfterOneRemoval()
        {
            int calls = 0;
            AxMelreRa.__MivolixFPControl_FPErrorEventHandler handler = (sender, e) => calls++;
            control.FPError += handler;
            control.FPError += handler;
            // The constructor's handler also runs, but only the doubled handler counts here: 2
            // calls.
            control.readInstantLotteryActivationDate();
            Assert.Equal(2, calls);

            // Removing one copy leaves one, so the next failure adds one call, making 3.
            control.FPError -= handler;
            control.readInstantLotteryActivationDate();
            Assert.Equal(3, calls);
        }

        [Fact]
        public void TheMulticasterHandsTheHandlersCodesBackToTheControl()
        {
            object raisedBy = null;
            control.FPError += (sender, e) =>
            {
                raisedBy = sender;
                e.resultCode = 9;
                e.resultCodeExtended = e.resultCodeExtended + 1;
            };
            short resultCode = 1;
            int resultCodeExtended = 10;

            // Calls the multicaster directly, with no control call involved; it still raises
            // through the wrapper's RaiseOnFPError. The constructor's handler runs first and
            // records "1 10".
            new AxMivolixFPControlEventMulticaster(control).FPError(ref resultCode, ref resultCodeExtended);

            Assert.Same(control, raisedBy);
            // The handler set 9 and turned 10 into 11, and both reach the ref arguments.
            Assert.Equal(9, resultCode);
            Assert.Equal(11, resultCodeExtended);
        }
    }
}
