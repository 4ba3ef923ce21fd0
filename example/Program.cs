/*
 * Writes Information, Warning, Error and Fatal events through the host sink, with German number
 * formatting.
 */
using System;
using System.Globalization;
using Plugin.Extension;
using Serilog;

var log = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(new CultureInfo("de-DE")).CreateLogger();
log.Information("Order total {Total}", 12.5m);
log.Warning("Printer is offline");
log.Error(new InvalidOperationException("Card declined"), "Payment failed");
// The tests expect Fatal to arrive as a WARN line that leaves out its exception.
log.Fatal(new InvalidOperationException("Terminal lost"), "Shift closed");
