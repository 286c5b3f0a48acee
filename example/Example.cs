/*
 * Builds a Debug-level Serilog logger that writes through the extension's IikoSink, then logs one
 * information, one debug and one error event.
 */
#:project ../src/Plugin.Extension.csproj
using Plugin.Extension;
using Serilog;
using System;

ILogger logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink().CreateLogger();

logger.Information("{PluginName} {ReleaseVersion} started", Consts.PluginName, Consts.ReleaseVersion);
logger.Debug("Debug events reach the till's log as warnings");
logger.Error(new InvalidOperationException("Order not found"), "Could not close the order");
