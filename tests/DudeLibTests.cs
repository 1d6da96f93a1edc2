/*
 * Checks the dude interop types in three ways. The enums must hold fixed numbers, and zero must
 * not be a named transport protocol. Handlers called through native function pointers must receive
 * their arguments unchanged and in call order. Each type in the dude namespace must carry a
 * TypeIdentifier whose scope is one shared GUID and whose identifier is the namespace-qualified
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using dude;
using Xunit;

public class DudeLibTests
{
    [Fact]
    public void SettingsCarryTheTypeLibraryNumbers()
    {
        Assert.Equal(new[] { 0, 1 }, new[] { (int)TDeviceType.dt_FiscalPrinter, (int)TDeviceType.dt_ECR });
        Assert.Equal(new[] { 1, 2 }, new[] { (int)TTransportProtocol.ctc_RS232, (int)TTransportProtocol.ctc_TCPIP });
        Assert.Equal(new[] { 0, 1 }, new[] { (int)TDudeLanguage.English, (int)TDudeLanguage.Romanian });
        Assert.Equal(new[] { 0, 1 }, new[] { (int)TScriptType.DS, (int)TScriptType.FPrint });
        Assert.Equal(new[] { 0, 1 }, new[] { (int)TCodeType.Delphi, (int)TCodeType.CSharp });
        // Because protocol numbering starts at 1, a zero-filled TTransportProtocol is not a
        // defined member.
        Assert.False(Enum.IsDefined(default(TTransportProtocol)));
        Assert.True(Enum.IsDefined(TTransportProtocol.ctc_RS232));
    }

    [Fact]
    public unsafe void HandlersReceiveWhatTheDriverSendsNatively()
    {
        var got = new List<string>();
        // The order matters, because native[i] below is cast to the signature of handlers[i], and
        // reordering either list would call a stub with mismatched arguments.
        Delegate[] handlers =
        {
            new ICFD_DUDEEvents_OnAfterChangeSettingsEventHandler(i => got.Add($"settings {i}")),
            new ICFD_DUDEEvents_OnFirstProgress_InitEventHandler((min, max, pos) => got.Add($"init {min} {max} {pos}")),
            new ICFD_DUDEEvents_OnWaitEventHandler(v => got.Add($"wait {v}")),
            new ICFD_DUDEEvents_OnStatusChangeEventHandler(() => got.Add("status")),
        };
        var native = handlers.Select(Marshal.GetFunctionPointerForDelegate).ToArray();
        ((delegate* unmanaged<int, void>)native[0])(-3);
        ((delegate* unmanaged<int, int, int, void>)native[1])(10, 100, 20);
        ((delegate* unmanaged<byte, void>)native[2])(255);
        ((delegate* unmanaged<void>)native[3])();
        // Keeps the delegates alive past the native calls, because the pointers alone would not
        // stop them from being collected.
        GC.KeepAlive(handlers);
        // Each call runs its handler before it returns, so the entries follow the call order, and
        // -3 and 255 show that signed int and byte values pass through unchanged.
        Assert.Equal(new[] { "settings -3", "init 10 100 20", "wait 255", "status" }, got);
    }

    [Fact]
    public void EveryTypeCarriesTheLibraryIdentity()
    {
        var types = typeof(TDeviceType).Assembly.GetTypes().Where(t => t.Namespace == "dude").ToList();
        // The count is fixed, so adding or removing any type in the namespace fails the test.
        Assert.Equal(18, types.Count);
        foreach (var type in types)
        {
            var id = type.GetCustomAttribute<TypeIdentifierAttribute>();
            // The null-conditional access turns a missing attribute into a failed equality check
            // rather than an exception.
            Assert.Equal("dd2d4a60-d3fe-491b-b297-d8dc2429730e", id?.Scope);
            Assert.Equal("dude." + type.Name, id?.Identifier);
            // For enums, a missing GuidAttribute throws on the null-forgiven access, and an
            // unparsable value makes Guid.Parse throw, so either case fails the test.
            if (type.IsEnum)
                Guid.Parse(type.GetCustomAttribute<GuidAttribute>()!.Value);
        }
    }
}
