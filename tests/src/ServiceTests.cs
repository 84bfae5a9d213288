/*
 * Starts UtilitiesServer once for the whole test class and points each generated proxy's Url at
 * it. It then checks Factor and Weekend through four proxies: ATLUtilities and Utilities called
 * directly, and localhost and 003's Utilities through Begin and End pairs. The extern alias keeps
 * 003's Utilities namespace apart from the other proxy that has the same namespace and class name.
 */
extern alias Utilities003;

using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

/// <summary>
/// The services' stand-in, started on a free localhost port for the proxies to reach.
/// </summary>
public class UtilitiesServerFixture : IDisposable
{
    public readonly string Prefix;
    readonly Process server;

    public UtilitiesServerFixture()
    {
        // Port 0 lets the system pick an unused loopback port. Its number is read and the listener
        // stopped, so the server can bind that port itself.
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        Prefix = "http://localhost:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
        free.Stop();
        // The prefix becomes the server's first argument, which is the prefix it listens on.
        server = ProgramTests.Start("UtilitiesServer.exe", Prefix, Path.GetTempPath());
        // The server says it listens once it does.
        server.StandardOutput.ReadLine();
    }

    public void Dispose()
    {
        // The server's Main loops forever and never exits by itself, so it has to be killed.
        server.Kill();
    }
}

/// <summary>
/// xUnit builds one UtilitiesServerFixture for all tests here and hands it to each test's
/// constructor.
/// </summary>
public class ServiceTests : IClassFixture<UtilitiesServerFixture>
{
    readonly string prefix;
    static readonly DateTime Saturday = new DateTime(2026, 12, 12), Monday = new DateTime(2026, 12, 14);

    public ServiceTests(UtilitiesServerFixture server)
    {
        prefix = server.Prefix;
    }

    [Fact]
    public void ATLUtilitiesFactor()
    {
        ATLUtilities.ATLUtilitiesService service = new ATLUtilities.ATLUtilitiesService();
        // The path begins with /ATLUtilities/, which makes the server answer in the ATL form, with
        // true or false under a return element.
        service.Url = prefix + "ATLUtilities/ATLUtilities.dll?Handler=Default";
        Assert.True(service.Factor(12, 4));
        Assert.False(service.Factor(12, 5));
    }

    [Fact]
    public void UseUtilitiesWeekend()
    {
        Utilities.UtilitiesClass service = new Utilities.UtilitiesClass();
        service.Url = prefix + "Utilities/Utilities.asmx";
        Assert.True(service.Weekend(Saturday));
        Assert.False(service.Weekend(Monday));
    }

    [Fact]
    public void LocalhostBeginAndEnd()
    {
        localhost.UtilitiesClass service = new localhost.UtilitiesClass();
        service.Url = prefix + "Utilities/Utilities.asmx";
        // This proxy's Factor yields an int, matching the server's "1" or "0" reply on the
        // Utilities path.
        Assert.Equal(1, service.EndFactor(service.BeginFactor(12, 4, null, null)));
        Assert.Equal(0, service.EndFactor(service.BeginFactor(12, 5, null, null)));
        Assert.True(service.EndWeekend(service.BeginWeekend(Saturday, null, null)));
        Assert.False(service.EndWeekend(service.BeginWeekend(Monday, null, null)));
    }

    [Fact]
    public void UtilitiesBeginAndEnd()
    {
        // The alias reaches the UtilitiesClass in 003's assembly rather than the one used in
        // UseUtilitiesWeekend.
        Utilities003::Utilities.UtilitiesClass service = new Utilities003::Utilities.UtilitiesClass();
        service.Url = prefix + "Utilities/Utilities.asmx";
        Assert.Equal(1, service.EndFactor(service.BeginFactor(12, 4, null, null)));
        Assert.Equal(0, service.EndFactor(service.BeginFactor(12, 5, null, null)));
        Assert.True(service.EndWeekend(service.BeginWeekend(Saturday, null, null)));
        Assert.False(service.EndWeekend(service.BeginWeekend(Monday, null, null)));
    }
}
