// This program plays the driver's part: the dude driver, a Windows COM server, does not run here,
// so it calls the bound handlers through native function pointers as the driver would.
using System;
using System.Runtime.InteropServices;
using dude;

var device = TDeviceType.dt_ECR;
// Zero has no named TTransportProtocol member, so this default is not a valid protocol, and the
// check below replaces it with ctc_TCPIP.
var protocol = default(TTransportProtocol);
var language = TDudeLanguage.English;
if (!Enum.IsDefined(protocol))
{
    Console.WriteLine($"transport protocol left unset ({(int)protocol}); choosing {TTransportProtocol.ctc_TCPIP}");
    protocol = TTransportProtocol.ctc_TCPIP;
}
// Each setting prints as name and number, so with the defaults the line starts with dt_ECR = 1.
Console.WriteLine($"settings: {device} = {(int)device}, {protocol} = {(int)protocol}, {language} = {(int)language}");

var init = new ICFD_DUDEEvents_OnFirstProgress_InitEventHandler(
    (min, max, pos) => Console.WriteLine($"progress init: minimum {min}, maximum {max}, position {pos}"));
var loop = new ICFD_DUDEEvents_OnFirstProgress_LoopEventHandler(pos => Console.WriteLine($"progress loop: position {pos}"));
var complete = new ICFD_DUDEEvents_OnFirstProgress_CompleteEventHandler(() => Console.WriteLine("progress complete"));
var wait = new ICFD_DUDEEvents_OnWaitEventHandler(value => Console.WriteLine($"wait: value {value}"));
var status = new ICFD_DUDEEvents_OnStatusChangeEventHandler(() => Console.WriteLine("status changed"));

unsafe
{
    ((delegate* unmanaged<int, int, int, void>)Marshal.GetFunctionPointerForDelegate(init))(0, 100, 0);
    var loopNative = (delegate* unmanaged<int, void>)Marshal.GetFunctionPointerForDelegate(loop);
    // Runs twice, reporting positions 50 and 100.
    for (var position = 50; position <= 100; position += 50)
        loopNative(position);
    ((delegate* unmanaged<void>)Marshal.GetFunctionPointerForDelegate(complete))();
    ((delegate* unmanaged<byte, void>)Marshal.GetFunctionPointerForDelegate(wait))(255);
    ((delegate* unmanaged<void>)Marshal.GetFunctionPointerForDelegate(status))();
}
// A native function pointer does not keep its delegate reachable, so the delegates are held until
// every call above has returned.
GC.KeepAlive(new Delegate[] { init, loop, complete, wait, status });
