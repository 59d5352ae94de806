/*
 * Wraps an ActiveX control for Windows Forms code, exposing its properties, one event and a set of
 * methods as members of an AxHost subclass. Each property and method first checks the ocx field
 * and, while it is null, throws InvalidActiveXStateException naming the member and whether it was
 * a get, a set or a call. Otherwise the call goes to the member of the same name on ocx, and the
 * value comes back unchanged. Several methods come in pairs: the overload taking a spare string
 * calls ocx directly, while the shorter one supplies fixed trailing arguments and calls
 * MelreRa._MivolixFPControl through reflection. FPError subscriptions collect in the
 * fpErrorHandlers field.
 */
namespace AxMelreRa
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class AxMivolixFPControl : AxHost
    {
        /// <summary>
        /// Hidden stops the Windows Forms designer from writing this value into generated form
        /// code, so it is only read at run time. DispId gives the COM dispatch identifier for the
        /// member. The getter returns ocx.LastCurrentFirmwareVersion as it is, with no caching, so
        /// each read asks the control again.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803228A)]
        public virtual string LastCurrentFirmwareVersion
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastCurrentFirmwareVersion", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastCurrentFirmwareVersion;
            }
        }

        /// <summary>
        /// The short from ocx.LastCurrentFirmwareBuildNumber is returned with no range check or
        /// conversion. With no setter, assigning it from .NET code is a compile error.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68032289)]
        public virtual short LastCurrentFirmwareBuildNumber
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastCurrentFirmwareBuildNumber", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastCurrentFirmwareBuildNumber;
            }
        }

        /// <summary>
        /// No null or empty check is made, so whatever string ocx returns, null included, reaches
        /// the caller unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68032288)]
        public virtual string LastSDFirmwareFilename
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastSDFirmwareFilename", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastSDFirmwareFilename;
            }
        }

        /// <summary>
        /// The decimal is passed through as ocx returns it, with no rounding or unit change.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68032287)]
        public virtual decimal LastSDFirmwareSize
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastSDFirmwareSize", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastSDFirmwareSize;
            }
        }

        /// <summary>
        /// This is the only int property in this file. The nearby counters and codes are short, so
        /// code that copies this value into a short can overflow.
        /// </summary>
        [DispId(0x68032286), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LastResultCode
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastResultCode", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastResultCode;
            }
        }

        /// <summary>
        /// This is a separate ocx member from LastUUID further down. Each wrapper forwards to its
        /// own member, and neither reads the other.
        /// </summary>
        [DispId(0x68032285), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string LastUUIDOrPassphrase
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastUUIDOrPassphrase", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastUUIDOrPassphrase;
            }
        }

        /// <summary>
        /// The short count is returned unchanged. No check is made for negative values.
        /// </summary>
        [DispId(0x6803236E), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short LastNumberOfSentEReceiptFiles
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastNumberOfSentEReceiptFiles", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastNumberOfSentEReceiptFiles;
            }
        }

        /// <summary>
        /// Each read checks ocx again, so this property starts throwing as soon as ocx becomes
        /// null, even after earlier reads worked.
        /// </summary>
        [DispId(0x6803242F), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short LastNumRemainingCodes
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastNumRemainingCodes", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastNumRemainingCodes;
            }
        }

        /// <summary>
        /// The string is forwarded as ocx returns it. The wrapper does not parse or compare
        /// versions.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803242E)]
        public virtual string LastInstantLotteryVersion
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastInstantLotteryVersion", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastInstantLotteryVersion;
            }
        }

        /// <summary>
        /// The doubled prefix in this name matches the ocx member it calls. Renaming the wrapper
        /// would break its own callers but would not change the binding to ocx.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803242D)]
        public virtual short LastLastCodesRequestResult
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastLastCodesRequestResult", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastLastCodesRequestResult;
            }
        }

        /// <summary>
        /// This string is paired with LastLastCodesRequestResult above, but each is read from ocx
        /// on its own, so two reads can come from different states of the control.
        /// </summary>
        [DispId(0x6803242C), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string LastLastCodesRequestSubError
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastLastCodesRequestSubError", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastLastCodesRequestSubError;
            }
        }

        /// <summary>
        /// This is one of three read-write properties in this file. The getter and the setter each
        /// check ocx on their own. The exception kind, PropertyGet or PropertySet, shows which
        /// accessor ran while ocx was null.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803242B)]
        public virtual bool contentReadingMultiMode
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("contentReadingMultiMode", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.contentReadingMultiMode;
            }
            // The value goes to the control without validation. Any rejection or side effect is up
            // to the control and is not visible here.
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("contentReadingMultiMode", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.contentReadingMultiMode = value;
            }
        }

        /// <summary>
        /// This read-only flag and the string property below are separate ocx members. Their names
        /// mirror the corsOrigin parameter of progWebServerConfigurationExt2 further down.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803242A)]
        public virtual bool LastCorsOriginSupported
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastCorsOriginSupported", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastCorsOriginSupported;
            }
        }

        /// <summary>
        /// The string is forwarded as ocx returns it. No URL parsing is done here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68032429)]
        public virtual string LastCorsOrigin
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastCorsOrigin", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastCorsOrigin;
            }
        }

        /// <summary>
        /// The name mirrors the lotteryThresholdAmount parameter of
        /// progLotteryParticipationCriteria. The decimal is passed through without rounding.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68032428)]
        public virtual decimal LastLotteryThresholdAmount
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastLotteryThresholdAmount", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastLotteryThresholdAmount;
            }
        }

        /// <summary>
        /// This property and the seven short rule properties after it each mirror one short
        /// parameter of progLotteryParticipationCriteria. Each forwards to its own ocx member, so
        /// reading all eight makes eight separate COM calls.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68032427)]
        public virtual short LastCashPaymentLotteryRule
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastCashPaymentLotteryRule", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastCashPaymentLotteryRule;
            }
        }

        /// <summary>
        /// The short is returned as ocx gives it, with no mapping to an enum type.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68032426)]
        public virtual short LastChequePaymentLotteryRule
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastChequePaymentLotteryRule", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastChequePaymentLotteryRule;
            }
        }

        /// <summary>
        /// This follows the same forwarding as the other rule properties. A null ocx throws with
        /// this property's name.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68032425)]
        public virtual short LastElectronicPaymentLotteryRule
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastElectronicPaymentLotteryRule", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastElectronicPaymentLotteryRule;
            }
        }

        /// <summary>
        /// The short is returned unchanged. No range is enforced on the .NET side.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68032424)]
        public virtual short LastTicketPaymentLotteryRule
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastTicketPaymentLotteryRule", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastTicketPaymentLotteryRule;
            }
        }

        /// <summary>
        /// The matching method parameter is called notPaidLotteryRule, without "Payment". The
        /// property name follows its ocx member, not the parameter.
        /// </summary>
        [DispId(0x68032423), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short LastNotPaidPaymentLotteryRule
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastNotPaidPaymentLotteryRule", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastNotPaidPaymentLotteryRule;
            }
        }

        /// <summary>
        /// The matching method parameter is paymentDiscountLotteryRule, while this property and its
        /// ocx member use "PayDiscount".
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68032422)]
        public virtual short LastPayDiscountLotteryRule
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastPayDiscountLotteryRule", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastPayDiscountLotteryRule;
            }
        }

        /// <summary>
        /// This property's name matches personalTaxCodeLotteryRule in
        /// progLotteryParticipationCriteria. The value is forwarded unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68032421)]
        public virtual short LastPersonalTaxCodeLotteryRule
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastPersonalTaxCodeLotteryRule", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastPersonalTaxCodeLotteryRule;
            }
        }

        /// <summary>
        /// This property's name matches businessTaxCodeLotteryRule in
        /// progLotteryParticipationCriteria. The value is forwarded unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68032420)]
        public virtual short LastBusinessTaxCodeLotteryRule
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastBusinessTaxCodeLotteryRule", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastBusinessTaxCodeLotteryRule;
            }
        }

        /// <summary>
        /// ExtendedLicenseLottery and ExtendedLotteryLicense, below, differ only in word order.
        /// They forward to two different ocx members, so writing one does not go through the other
        /// wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x680324EE)]
        public virtual string ExtendedLicenseLottery
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ExtendedLicenseLottery", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ExtendedLicenseLottery;
            }
            // The string is handed to the control unchecked, including null. The PropertySet kind
            // in the exception distinguishes this from a failed read.
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ExtendedLicenseLottery", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ExtendedLicenseLottery = value;
            }
        }

        /// <summary>
        /// This is the read-write counterpart with the swapped name. Its getter and setter touch
        /// only ocx.ExtendedLotteryLicense.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x680324ED)]
        public virtual string ExtendedLotteryLicense
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ExtendedLotteryLicense", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ExtendedLotteryLicense;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ExtendedLotteryLicense", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ExtendedLotteryLicense = value;
            }
        }

        /// <summary>
        /// The decimal total is returned as ocx gives it, with no rounding applied.
        /// </summary>
        [DispId(0x680324F4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual decimal LastTotVAT
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastTotVAT", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastTotVAT;
            }
        }

        /// <summary>
        /// Despite the name, this is a short, not a string. Callers get the numeric value
        /// unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x680324F3)]
        public virtual short LastDataMatrix
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastDataMatrix", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastDataMatrix;
            }
        }

        /// <summary>
        /// The string is forwarded unchanged. It is a separate ocx member from the lottery rule and
        /// threshold properties above.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x680324F2)]
        public virtual string LastCodiceLotteria
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastCodiceLotteria", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastCodiceLotteria;
            }
        }

        /// <summary>
        /// The short is returned without mapping to any enum, so callers see the raw number.
        /// </summary>
        [DispId(0x680324F1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short LastFiscNonFisc
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastFiscNonFisc", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastFiscNonFisc;
            }
        }

        /// <summary>
        /// This reads a different ocx member from LastUUIDOrPassphrase, and neither wrapper falls
        /// back on the other.
        /// </summary>
        [DispId(0x680324F0), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string LastUUID
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastUUID", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastUUID;
            }
        }

        /// <summary>
        /// The file name string is forwarded as is. The wrapper does not check that the file
        /// exists.
        /// </summary>
        [DispId(0x680324EF), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string LastPDFFileName
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastPDFFileName", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastPDFFileName;
            }
        }

        /// <summary>
        /// The string is returned unchanged. A null ocx throws InvalidActiveXStateException before
        /// the control is reached.
        /// </summary>
        [DispId(0x680325A8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string LastRTBlockCode
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastRTBlockCode", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastRTBlockCode;
            }
        }

        /// <summary>
        /// The short is passed through unchanged, with no conversion on the .NET side.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x680325A7)]
        public virtual short LastRTFiscalBoardType
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("LastRTFiscalBoardType", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastRTFiscalBoardType;
            }
        }

        /// <summary>
        /// Handlers are stored in the field fpErrorHandlers. Both accessors are Synchronized, which
        /// locks on this instance, so concurrent subscribe and unsubscribe calls cannot lose a
        /// handler.
        /// </summary>
        public event __MivolixFPControl_FPErrorEventHandler FPError
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine returns value itself when fpErrorHandlers is still null, so the
                // first subscriber needs no special case. Combining a null value leaves it unchanged.
                this.fpErrorHandlers = (__MivolixFPControl_FPErrorEventHandler) Delegate.Combine(this.fpErrorHandlers, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove removes only the last matching occurrence. A handler added twice
                // must be removed twice, and removing a handler that was never added leaves
                // fpErrorHandlers unchanged.
                this.fpErrorHandlers = (__MivolixFPControl_FPErrorEventHandler) Delegate.Remove(this.fpErrorHandlers, value);
            }
        }

        /// <summary>
        /// This overload never calls the eleven-argument overload below. A subclass that overrides
        /// that one does not change what this one sends. Its argument array has exactly 11 entries,
        /// and a count mismatch with the interface method throws TargetParameterCountException.
        /// </summary>
        public virtual short sendElectronicPayOfflineTransDetails(short operatorCode, short dateDD, short dateMM, short dateYY, short timeHH, short timeMM, short timeSS, decimal amount, MelreRa.enum_EPS_TRANS_CODE_TYPE transCodeType, string transCode)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("sendElectronicPayOfflineTransDetails", ActiveXInvokeKind.MethodInvoke);
            }
            // This overload reaches the COM method through reflection on MelreRa._MivolixFPControl
            // rather than calling this.ocx directly, so a rename or signature change on that
            // interface only shows up at run time. GetMethod looks the method up by name alone and
            // throws AmbiguousMatchException if the interface ever declares two methods with this
            // name. Any exception the printer control raises arrives wrapped in
            // TargetInvocationException, unlike the direct call in the overload below. The (short)
            // cast unboxes the result and only succeeds while the interface method returns a
            // short. The eleventh argument is the fixed spare string "0000000000000000" that
            // callers of this overload cannot choose.
            return (short) typeof(MelreRa._MivolixFPControl).GetMethod("sendElectronicPayOfflineTransDetails").Invoke(this.ocx, new object[] { 
                operatorCode, dateDD, dateMM, dateYY, timeHH, timeMM, timeSS, amount, transCodeType, transCode, 
                "0000000000000000"
             });
        }

        /// <summary>
        /// The call is bound to ocx's method at compile time, so a signature change on the
        /// interface breaks the build rather than surfacing at run time. spare is passed through
        /// unchecked, null included.
        /// </summary>
        public virtual short sendElectronicPayOfflineTransDetails(short operatorCode, short dateDD, short dateMM, short dateYY, short timeHH, short timeMM, short timeSS, decimal amount, MelreRa.enum_EPS_TRANS_CODE_TYPE transCodeType, string transCode, string spare)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("sendElectronicPayOfflineTransDetails", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.sendElectronicPayOfflineTransDetails(operatorCode, dateDD, dateMM, dateYY, timeHH, timeMM, timeSS, amount, transCodeType, transCode, spare);
        }

        /// <summary>
        /// The period enum and the department code are forwarded as given. The short result is
        /// returned unchanged, and the wrapper does not interpret it.
        /// </summary>
        public virtual short opReadTotaleFinanziarioRepartoResi(MelreRa.enumEPS_PERIODO period, short departmentCode)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("opReadTotaleFinanziarioRepartoResi", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.opReadTotaleFinanziarioRepartoResi(period, departmentCode);
        }

        /// <summary>
        /// This matches opReadTotaleFinanziarioRepartoResi in its parameters and forwarding. Only
        /// the ocx method called differs, so the two are easy to swap by mistake.
        /// </summary>
        public virtual short opReadTotaleFinanziarioRepartoAnnulli(MelreRa.enumEPS_PERIODO period, short departmentCode)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("opReadTotaleFinanziarioRepartoAnnulli", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.opReadTotaleFinanziarioRepartoAnnulli(period, departmentCode);
        }

        /// <summary>
        /// The user ID and password strings are handed to the control as given. The wrapper does
        /// not store or log them. All five arguments keep their order.
        /// </summary>
        public virtual short progWebServerConfigurationExt2(string webServerUserID, string webServerPassword, short webServerSSLMode, short webSocketMode, string corsOrigin)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("progWebServerConfigurationExt2", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.progWebServerConfigurationExt2(webServerUserID, webServerPassword, webServerSSLMode, webSocketMode, corsOrigin);
        }

        /// <summary>
        /// This overload builds a 4-element array of the three date shorts plus an empty spare
        /// string. It reaches the interface through reflection, unlike the overload that takes
        /// spare.
        /// </summary>
        public virtual short progInstantLotteryActivationDate(short dateDD, short dateMM, short dateYY)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("progInstantLotteryActivationDate", ActiveXInvokeKind.MethodInvoke);
            }
            // The date shorts are boxed into the object array, and Invoke unboxes them into the
            // interface method's parameters. The returned object is cast back to short.
            return (short) typeof(MelreRa._MivolixFPControl).GetMethod("progInstantLotteryActivationDate").Invoke(this.ocx, new object[] { dateDD, dateMM, dateYY, "" });
        }

        /// <summary>
        /// This is the direct counterpart. Any spare string, null included, goes straight to ocx.
        /// </summary>
        public virtual short progInstantLotteryActivationDate(short dateDD, short dateMM, short dateYY, string spare)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("progInstantLotteryActivationDate", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.progInstantLotteryActivationDate(dateDD, dateMM, dateYY, spare);
        }

        /// <summary>
        /// The reflected call sends 13 values: the 12 parameters, in the order declared, plus an
        /// empty spare string. Adding or reordering a parameter here without matching the interface
        /// fails only when called.
        /// </summary>
        public virtual short progLotteryParticipationCriteria(short dateDD, short dateMM, short dateYY, decimal lotteryThresholdAmount, short cashPaymentLotteryRule, short chequePaymentLotteryRule, short electronicPaymentLotteryRule, short ticketPaymentLotteryRule, short notPaidLotteryRule, short paymentDiscountLotteryRule, short personalTaxCodeLotteryRule, short businessTaxCodeLotteryRule)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("progLotteryParticipationCriteria", ActiveXInvokeKind.MethodInvoke);
            }
            // The array order must follow the interface method's parameter order. Reflection
            // checks types and count, so two swapped rule shorts would still be accepted and sent
            // to the wrong parameters.
            return (short) typeof(MelreRa._MivolixFPControl).GetMethod("progLotteryParticipationCriteria").Invoke(this.ocx, new object[] { 
                dateDD, dateMM, dateYY, lotteryThresholdAmount, cashPaymentLotteryRule, chequePaymentLotteryRule, electronicPaymentLotteryRule, ticketPaymentLotteryRule, notPaidLotteryRule, paymentDiscountLotteryRule, personalTaxCodeLotteryRule, businessTaxCodeLotteryRule, 
                ""
             });
        }

        /// <summary>
        /// This is the direct thirteen-argument call. Overriding it does not affect the reflection
        /// overload above, which does not call it.
        /// </summary>
        public virtual short progLotteryParticipationCriteria(short dateDD, short dateMM, short dateYY, decimal lotteryThresholdAmount, short cashPaymentLotteryRule, short chequePaymentLotteryRule, short electronicPaymentLotteryRule, short ticketPaymentLotteryRule, short notPaidLotteryRule, short paymentDiscountLotteryRule, short personalTaxCodeLotteryRule, short businessTaxCodeLotteryRule, string spare)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("progLotteryParticipationCriteria", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.progLotteryParticipationCriteria(dateDD, dateMM, dateYY, lotteryThresholdAmount, cashPaymentLotteryRule, chequePaymentLotteryRule, electronicPaymentLotteryRule, ticketPaymentLotteryRule, notPaidLotteryRule, paymentDiscountLotteryRule, personalTaxCodeLotteryRule, businessTaxCodeLotteryRule, spare);
        }

        /// <summary>
        /// The array holds just { "" }, so the interface method is expected to take exactly one
        /// parameter, the spare string.
        /// </summary>
        public virtual short readInstantLotteryActivationDate()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("readInstantLotteryActivationDate", ActiveXInvokeKind.MethodInvoke);
            }
            return (short) typeof(MelreRa._MivolixFPControl).GetMethod("readInstantLotteryActivationDate").Invoke(this.ocx, new object[] { "" });
        }

        /// <summary>
        /// The caller's spare is forwarded directly, and the compiler checks the call against the
        /// interface.
        /// </summary>
        public virtual short readInstantLotteryActivationDate(string spare)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("readInstantLotteryActivationDate", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.readInstantLotteryActivationDate(spare);
        }

        /// <summary>
        /// The array is { requestType, "" }, which is two entries. requestType is passed through
        /// unchecked, including null.
        /// </summary>
        public virtual short readLotteryParticipationCriteria(string requestType)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("readLotteryParticipationCriteria", ActiveXInvokeKind.MethodInvoke);
            }
            return (short) typeof(MelreRa._MivolixFPControl).GetMethod("readLotteryParticipationCriteria").Invoke(this.ocx, new object[] { requestType, "" });
        }

        /// <summary>
        /// requestType and spare are both forwarded as given, and the short result is returned
        /// unchanged.
        /// </summary>
        public virtual short readLotteryParticipationCriteria(string requestType, string spare)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("readLotteryParticipationCriteria", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.readLotteryParticipationCriteria(requestType, spare);
        }

        /// <summary>
        /// The array is { operatorCode, "" }. The boxed short operatorCode must match the interface
        /// parameter's type for Invoke to accept it.
        /// </summary>
        public virtual short GetLastEmittedDocStatus(short operatorCode)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetLastEmittedDocStatus", ActiveXInvokeKind.MethodInvoke);
            }
            return (short) typeof(MelreRa._MivolixFPControl).GetMethod("GetLastEmittedDocStatus").Invoke(this.ocx, new object[] { operatorCode, "" });
        }

        /// <summary>
        /// This is the direct call. A null spare reaches the control unchanged.
        /// </summary>
        public virtual short GetLastEmittedDocStatus(short operatorCode, string spare)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("GetLastEmittedDocStatus", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLastEmittedDocStatus(operatorCode, spare);
        }

        /// <summary>
        /// Only operatorCode and amount come from the caller. The reflected call also sends five
        /// fixed values, making a 7-element array that must match the interface method's parameter
        /// count.
        /// </summary>
        public virtual short authorizeSales(short operatorCode, decimal amount)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("authorizeSales", ActiveXInvokeKind.MethodInvoke);
            }
            // The casts box the constants as enumPAYMENT_TYPE, short and enumEPS_ALIGNLIGHT rather
            // than as int, so each boxed value carries the type of its parameter. The two empty
            // strings sit in the third and seventh positions.
            return (short) typeof(MelreRa._MivolixFPControl).GetMethod("authorizeSales").Invoke(this.ocx, new object[] { operatorCode, amount, "", (MelreRa.enumPAYMENT_TYPE) 2, (short) 1, (MelreRa.enumEPS_ALIGNLIGHT) 1, "" });
        }
    }
}
