// Runs the wrapper on the control stand-in: Example.exe OPERATOR AMOUNT DD/MM/YY
using System;
using System.Globalization;
using AxMelreRa;
using MelreRa.Stubs;

class Program
{
    static int Main(string[] args)
    {
        // With fewer than three arguments it prints the usage and exits with 2; any extra
        // arguments are ignored.
        if (args.Length < 3)
        {
            Console.Error.WriteLine("usage: Example.exe OPERATOR AMOUNT DD/MM/YY");
            return 2;
        }
        // Parsing isn't guarded: a bad number, or a date with fewer than three parts, ends the
        // program with an unhandled exception.
        short operatorCode = short.Parse(args[0]);
        // Uses the invariant culture, so the amount is written with a point, as 25.40, whatever
        // the machine's locale.
        decimal amount = decimal.Parse(args[1], CultureInfo.InvariantCulture);
        string[] date = args[2].Split('/');
        short dateDD = short.Parse(date[0]), dateMM = short.Parse(date[1]), dateYY = short.Parse(date[2]);

        using (var control = new AxMivolixFPControl())
        {
            // This must come before any member is used: it sets the wrapper's control and advises
            // its event sink, which AxHost would otherwise do when creating the control.
            ActiveXHost.Attach(control, new MivolixFPControl());
            control.FPError += (sender, e) => Console.WriteLine($"FPError: result code {e.resultCode}, extended {e.resultCodeExtended}");

            Console.WriteLine($"authorizeSales: {control.authorizeSales(operatorCode, amount)}, LastResultCode {control.LastResultCode}");
            Console.WriteLine($"progInstantLotteryActivationDate: {control.progInstantLotteryActivationDate(dateDD, dateMM, dateYY)}, LastResultCode {control.LastResultCode}");
            // Passes the threshold amount, then the eight rules 1, 1, 1, 0, 0, 1, 1, 0, with no
            // spare argument.
            Console.WriteLine($"progLotteryParticipationCriteria: {control.progLotteryParticipationCriteria(dateDD, dateMM, dateYY, amount, 1, 1, 1, 0, 0, 1, 1, 0)}, LastResultCode {control.LastResultCode}");
            Console.WriteLine($"readLotteryParticipationCriteria: {control.readLotteryParticipationCriteria("0")}, LastResultCode {control.LastResultCode}");
            // These hold what readLotteryParticipationCriteria reported on the line before.
            Console.WriteLine($"LastLotteryThresholdAmount {control.LastLotteryThresholdAmount}, cash rule {control.LastCashPaymentLotteryRule}, ticket rule {control.LastTicketPaymentLotteryRule}");
        }
        return 0;
    }
}
