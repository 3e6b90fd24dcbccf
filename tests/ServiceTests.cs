/*
 * Runs the back end's settings, user, machine, version and callback operations through a
 * ServiceClient, each test inside its own Backend that is disposed when the test ends. Where
 * persistence matters, a test calls Restart and then takes a fresh client, so its assertions read
 * stored state rather than what the running service kept in memory. OnlineClient is the shared way
 * the other test classes get a registered, logged-in client. It has to come before any call that
 * needs a session.
 */
using System;
using System.Collections.Concurrent;
using System.ServiceModel;
using Obtatia.LocalService;
using Xunit;

namespace Obtatia.Tests
{
    /// <summary>
    /// The back end's settings, users, machine and callbacks, through the front end's ServiceClient
    /// over net.tcp.
    /// </summary>
    public class ServiceTests
    {
        /// <summary>
        /// Registers the user with the fixed password "secret", puts the same credentials on the
        /// client and asserts GoOnline succeeds. The client is returned already online.
        /// </summary>
        internal static ServiceClient OnlineClient(Backend b, string user)
        {
            ServiceClient c = b.Client();
            c.RegisterUser(user, "secret", user + "@example.org");
            c.set_Username(user);
            c.set_Password("secret");
            Assert.True(c.GoOnline());
            return c;
        }

        [Fact]
        public void SettingsWrittenThroughServiceSurviveRestart()
        {
            using (var b = new Backend())
            {
                ServiceClient c = b.Client();
                // The machine id is read before the restart so the test can show it is kept, not
                // regenerated.
                Guid id = c.get_Machine().id;
                c.set_Language("en");
                c.set_TimeshiftDuration(TimeSpan.FromMinutes(90));
                c.set_Parental(new ParentalSettings() { pin = "1234", rating = 16 });

                // A new client is taken after Restart, so the following reads go to the restarted
                // service.
                b.Restart();
                c = b.Client();
                Assert.Equal("en", c.get_Language());
                Assert.Equal(TimeSpan.FromMinutes(90), c.get_TimeshiftDuration());
                Assert.Equal(16, c.get_Parental().rating);
                Assert.Equal(id, c.get_Machine().id);
            }
        }

        [Fact]
        public void GoOnlineWithRegisteredUserOnlyWithItsPassword()
        {
            using (var b = new Backend())
            {
                ServiceClient c = b.Client();
                Assert.False(c.UserExists("anna"));
                c.RegisterUser("anna", "secret", "anna@example.org");
                Assert.True(c.UserExists("anna"));
                Assert.True(c.LoginExists("anna", "secret"));

                // A wrong password must make GoOnline return false and leave IsOnline false. Only
                // then is the correct one tried.
                c.set_Username("anna");
                c.set_Password("wrong");
                Assert.False(c.GoOnline());
                Assert.False(c.get_IsOnline());

                c.set_Password("secret");
                Assert.True(c.GoOnline());
                Assert.True(c.get_IsOnline());
            }
        }

        [Fact]
        public void RegisterMachineKeepsTheWebIds()
        {
            using (var b = new Backend())
            {
                ServiceClient c = OnlineClient(b, "bela");
                c.RegisterMachine("living room", new[] { new TunerDevice() { name = "DVB-T stick", devicePath = "/dev/dvb0", type = TunerDeviceType.DVBT } });

                Assert.Equal("living room", c.get_Machine().name);
                b.Restart();
                // Settings is read on the Backend directly, not over the service, to check that
                // registration stored non-empty web ids for the machine and the tuner.
                Assert.NotEqual(Guid.Empty, b.Settings.Machine.webId);
                Local.TunerReg t = Assert.Single(b.Settings.Tuners);
                Assert.Equal("/dev/dvb0", t.devicePath);
                Assert.NotEqual(Guid.Empty, t.webId);
                Assert.NotEqual(Guid.Empty, t.id);
            }
        }

        [Fact]
        public void UserInfoIsKeptByTheWebService()
        {
            using (var b = new Backend())
            {
                Assert.Null(b.Client().GetUserInfo());
                ServiceClient c = OnlineClient(b, "cili");
                c.SetUserInfo(new UserInfo() { name = "Cili Kovacs", email = "cili@example.org" });
                Assert.Equal("Cili Kovacs", c.GetUserInfo().name);
            }
        }

        [Fact]
        public void VersionsArePackedSixteenBitsEach()
        {
            using (var b = new Backend())
            {
                ServiceClient c = b.Client();
                Assert.Equal(1UL << 48, c.get_InstalledVersion());
                AppVersion v = c.get_MostRecentVersion();
                Assert.Equal((1UL << 48) | (2UL << 32), v.version);
            }
        }

        /// <summary>
        /// With UseSynchronizationContext false, callbacks are dispatched on WCF's own threads.
        /// They do not wait on the test thread's context.
        /// </summary>
        [CallbackBehavior(UseSynchronizationContext = false)]
        class Receiver : ICallbackServiceCallback
        {
            /// <summary>
            /// A BlockingCollection lets the test wait, with a timeout, for a callback that arrives
            /// on another thread.
            /// </summary>
            public readonly BlockingCollection<Tuple<UserInputType, int>> Got = new BlockingCollection<Tuple<UserInputType, int>>();

            public void DispatchUserInput(UserInputType type, int param)
            {
                Got.Add(Tuple.Create(type, param));
            }
        }

        [Fact]
        public void DispatchUserInputReachesRegisteredClients()
        {
            using (var b = new Backend())
            {
                var receiver = new Receiver();
                // A duplex client over plain net.tcp with no security, pointed at the Backend's
                // callback address.
                var cb = new CallbackServiceClient(new InstanceContext(receiver), new NetTcpBinding(SecurityMode.None), new EndpointAddress(b.CallbackAddress));
                // The same value passed to Register is later passed to Unregister.
                cb.Register(42);

                b.Client().DispatchUserInput(UserInputType.RemoteKey, 7);

                Tuple<UserInputType, int> got;
                // Delivery is asynchronous, so the test waits up to 10 seconds for the first
                // input.
                Assert.True(receiver.Got.TryTake(out got, 10000));
                Assert.Equal(Tuple.Create(UserInputType.RemoteKey, 7), got);

                cb.Unregister(42);
                b.Client().DispatchUserInput(UserInputType.RemoteKey, 8);
                // After Unregister, one second with nothing received shows that inputs no longer
                // reach this receiver.
                Assert.False(receiver.Got.TryTake(out got, 1000));
                // Abort tears the callback channel down without a graceful close.
                cb.Abort();
            }
        }
    }
}
