/*
 * Tests the event interface obtained by ActiveXHost.Events, which creates the provider named by
 * ComEventInterface around a fresh MivolixFPControl. Each subscription is advised on the object's
 * connection point. FailACall programs 30 February 2027, which always fails, so every advised
 * subscriber is called once per failure.
 */
using System;
using System.Collections.Generic;
using MelreRa.Stubs;
using Xunit;

namespace MelreRa.Tests
{
    /// <summary>The interop's event interface, given for the control stand-in as the runtime gives it.</summary>
    public class EventProviderTests
    {
        private readonly MivolixFPControl standIn = new MivolixFPControl();

        private readonly List<string> calls = new List<string>();

        private void FailACall()
        {
            ((_MivolixFPControl) standIn).progInstantLotteryActivationDate(30, 2, 27, "");
        }

        [Fact]
        public void ASubscriberGetsBothCodesWhenTheControlFiresFPError()
        {
            __MivolixFPControl_Event events = ActiveXHost.Events(standIn);
            events.FPError += (ref short resultCode, ref int resultCodeExtended) => calls.Add($"{resultCode} {resultCodeExtended}");

            FailACall();

            // The date check gives code 1, and Packed(30, 2, 27) gives 300227.
            Assert.Equal(new[] { "1 300227" }, calls);
        }

        [Fact]
        public void EachSubscriberIsAdvisedOnItsOwnUntilRemovedOrDisposed()
        {
            __MivolixFPControl_Event events = ActiveXHost.Events(standIn);
            __MivolixFPControl_FPErrorEventHandler first = (ref short resultCode, ref int resultCodeExtended) => calls.Add("first");
            __MivolixFPControl_FPErrorEventHandler second = (ref short resultCode, ref int resultCodeExtended) => calls.Add("second");
            events.FPError += first;
            events.FPError += second;
            FailACall();
            // Subscribers are called in the order they were added.
            Assert.Equal(new[] { "first", "second" }, calls);

            calls.Clear();
            events.FPError -= first;
            FailACall();
            Assert.Equal(new[] { "second" }, calls);

            calls.Clear();
            ((IDisposable) events).Dispose();
            FailACall();
            Assert.Empty(calls);
        }
    }
}
