/*
 * Logs one information, one warning and one error event through a Debug-level Serilog logger that
 * writes to the iiko sink under German culture.
 */
#:project ../src/Extension/Extension.csproj
using System.Globalization;
using Plugin.Extension;
using Serilog;

var log = new LoggerConfiguration()
    .MinimumLevel.Debug()
    .WriteTo.IikoSink(new CultureInfo("de-DE"))
    .CreateLogger();

log.Information("Order {OrderId} paid: {Sum}", 42, 1234.5m);
log.Warning("Printer {Printer} is offline", 2);
log.Error(new InvalidOperationException("Card declined"), "Payment failed");
