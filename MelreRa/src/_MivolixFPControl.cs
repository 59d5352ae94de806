/*
 * Declares, as a COM-imported dual interface, what the control exposes: read-only Last properties,
 * three read/write settings, and ten methods that each return a short result code. The Guid
 * attribute is the interface's IID, so a COM object cast to _MivolixFPControl must answer a query
 * for it. Because the interface is dual and not dispatch-only, calls on a COM object go through
 * its vtable, so the order of the declarations here has to match the control's layout. The DispId
 * values serve late-bound calls through IDispatch.
 */
using System.Runtime.InteropServices;
namespace MelreRa
{
	/// <summary>
	/// The control's dispatch interface: the properties and methods that AxMivolixFPControl forwards.
	/// Each method is declared once, with its spare argument; the wrapper's shorter overloads find it
	/// by name and invoke it with a default spare.
	/// </summary>
	[ComImport]
	[Guid("2C50EC57-8257-4921-8855-639C9C94588C")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _MivolixFPControl
	{
		[DispId(0x6803228A)]
		string LastCurrentFirmwareVersion { get; }

		[DispId(0x68032289)]
		short LastCurrentFirmwareBuildNumber { get; }

		[DispId(0x68032288)]
		string LastSDFirmwareFilename { get; }

		[DispId(0x68032287)]
		decimal LastSDFirmwareSize { get; }

		/// <summary>
		/// An int, while every method returns a short.
		/// </summary>
		[DispId(0x68032286)]
		int LastResultCode { get; }

		[DispId(0x68032285)]
		string LastUUIDOrPassphrase { get; }

		[DispId(0x6803236E)]
		short LastNumberOfSentEReceiptFiles { get; }

		[DispId(0x6803242F)]
		short LastNumRemainingCodes { get; }

		[DispId(0x6803242E)]
		string LastInstantLotteryVersion { get; }

		[DispId(0x6803242D)]
		short LastLastCodesRequestResult { get; }

		[DispId(0x6803242C)]
		string LastLastCodesRequestSubError { get; }

		[DispId(0x6803242B)]
		bool contentReadingMultiMode { get; set; }

		[DispId(0x6803242A)]
		bool LastCorsOriginSupported { get; }

		[DispId(0x68032429)]
		string LastCorsOrigin { get; }

		[DispId(0x68032428)]
		decimal LastLotteryThresholdAmount { get; }

		[DispId(0x68032427)]
		short LastCashPaymentLotteryRule { get; }

		[DispId(0x68032426)]
		short LastChequePaymentLotteryRule { get; }

		[DispId(0x68032425)]
		short LastElectronicPaymentLotteryRule { get; }

		[DispId(0x68032424)]
		short LastTicketPaymentLotteryRule { get; }

		[DispId(0x68032423)]
		short LastNotPaidPaymentLotteryRule { get; }

		[DispId(0x68032422)]
		short LastPayDiscountLotteryRule { get; }

		[DispId(0x68032421)]
		short LastPersonalTaxCodeLotteryRule { get; }

		[DispId(0x68032420)]
		short LastBusinessTaxCodeLotteryRule { get; }

		/// <summary>
		/// ExtendedLicenseLottery and ExtendedLotteryLicense are separate properties with separate
		/// DispIds; the tests set and read each on its own.
		/// </summary>
		[DispId(0x680324EE)]
		string ExtendedLicenseLottery { get; set; }

		[DispId(0x680324ED)]
		string ExtendedLotteryLicense { get; set; }

		[DispId(0x680324F4)]
		decimal LastTotVAT { get; }

		[DispId(0x680324F3)]
		short LastDataMatrix { get; }

		[DispId(0x680324F2)]
		string LastCodiceLotteria { get; }

		[DispId(0x680324F1)]
		short LastFiscNonFisc { get; }

		[DispId(0x680324F0)]
		string LastUUID { get; }

		[DispId(0x680324EF)]
		string LastPDFFileName { get; }

		[DispId(0x680325A8)]
		string LastRTBlockCode { get; }

		[DispId(0x680325A7)]
		short LastRTFiscalBoardType { get; }

		/// <summary>
		/// Eleven arguments ending in spare; the tests call it both with and without that last one.
		/// </summary>
		short sendElectronicPayOfflineTransDetails(short operatorCode, short dateDD, short dateMM, short dateYY, short timeHH, short timeMM, short timeSS, decimal amount, enum_EPS_TRANS_CODE_TYPE transCodeType, string transCode, string spare);

		/// <summary>
		/// Neither this nor the next method takes a spare argument. Because period is an enum with
		/// no members, callers pass a cast value or literal 0.
		/// </summary>
		short opReadTotaleFinanziarioRepartoResi(enumEPS_PERIODO period, short departmentCode);

		short opReadTotaleFinanziarioRepartoAnnulli(enumEPS_PERIODO period, short departmentCode);

		/// <summary>
		/// Takes no spare argument either. The tests read corsOrigin back afterwards through
		/// LastCorsOrigin.
		/// </summary>
		short progWebServerConfigurationExt2(string webServerUserID, string webServerPassword, short webServerSSLMode, short webSocketMode, string corsOrigin);

		short progInstantLotteryActivationDate(short dateDD, short dateMM, short dateYY, string spare);

		/// <summary>
		/// The eight rule arguments come in the same order as the eight properties from
		/// LastCashPaymentLotteryRule down to LastBusinessTaxCodeLotteryRule. The tests read those
		/// properties back after readLotteryParticipationCriteria.
		/// </summary>
		short progLotteryParticipationCriteria(short dateDD, short dateMM, short dateYY, decimal lotteryThresholdAmount, short cashPaymentLotteryRule, short chequePaymentLotteryRule, short electronicPaymentLotteryRule, short ticketPaymentLotteryRule, short notPaidLotteryRule, short paymentDiscountLotteryRule, short personalTaxCodeLotteryRule, short businessTaxCodeLotteryRule, string spare);

		short readInstantLotteryActivationDate(string spare);

		/// <summary>
		/// requestType is a string; the tests and the example pass "0".
		/// </summary>
		short readLotteryParticipationCriteria(string requestType, string spare);

		short GetLastEmittedDocStatus(short operatorCode, string spare);

		/// <summary>
		/// The tests and the example pass only operatorCode and amount, through a shorter overload
		/// of the wrapper.
		/// </summary>
		short authorizeSales(short operatorCode, decimal amount, string text, enumPAYMENT_TYPE paymentType, short count, enumEPS_ALIGNLIGHT alignLight, string spare);
	}
}
