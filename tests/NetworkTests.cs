/*
 * Exercises the network, master-server, bit-stream, ad and notification blocks against the engine,
 * running in a test process with no other peer, network or device. Each test builds blocks, fills
 * their input Variables, enters them, and then reads output Variables or the trigger names that
 * Run reports. Several tests share engine-wide state: the server that NetworkInitializeServerDo
 * starts, the master-server host list, and the scheduled notifications. Every test that starts a
 * server therefore disconnects before it ends, and each uses its own listen port. The theory cases
 * reach fields by name through reflection, so a renamed field fails at run time, not at compile
 * time.
 */
using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Xunit;
using static Obvobex.Elrivik.UnityEngineBlocks.Tests.TestHost;

namespace Obvobex.Elrivik.UnityEngineBlocks.Tests
{
    /// <summary>A script with an RPC method that notes what it was sent and by whom.</summary>
    public class RpcReceiver : MonoBehaviour
    {
        /// <summary>
        /// Holds each RPC text received, in arrival order. The RPC test expects exactly one entry
        /// after one delivered call.
        /// </summary>
        public List<string> Said = new List<string>();
        /// <summary>
        /// Holds the metadata of the latest call only. Each call overwrites it, so only the last
        /// sender and view can be checked.
        /// </summary>
        public NetworkMessageInfo Info;

        /// <summary>
        /// The method is private and is reached only by name: NetworkViewRPCDo passes "Say", so
        /// renaming it breaks RpcReachesThisPeerOnlyWhileItRuns.
        /// </summary>
        void Say(string text, NetworkMessageInfo info)
        {
            Said.Add(text);
            Info = info;
        }
    }

    public class NetworkTests
    {
        /// <summary>
        /// Returns the Value of the Variable stored in the named public field. It throws if the
        /// field is missing or does not hold a Variable.
        /// </summary>
        static object Read(LogicBlock block, string field) => ((Variable)block.GetType().GetField(field).GetValue(block)).Value;

        /// <summary>
        /// Writes into the same Variable instance that the block reads on Enter, so nothing needs
        /// reconnecting.
        /// </summary>
        static void Write(LogicBlock block, string field, object value) => ((Variable)block.GetType().GetField(field).GetValue(block)).Value = value;

        /// <summary>
        /// Creates the block, lets the caller fill its inputs, then enters it once. Output triggers
        /// stay unconnected, so only Variable results on the returned block can be checked.
        /// </summary>
        static T Enter<T>(Action<T> set = null) where T : LogicBlock, new()
        {
            var block = new T();
            set?.Invoke(block);
            block.Enter();
            return block;
        }

        [Fact]
        public void ServerStartsConnectFailsDisconnectUndoes()
        {
            // Opens four slots on port 25000 without NAT. The getters below are fresh blocks, so
            // they read engine state, not anything stored on this block.
            var start = Enter<NetworkInitializeServerDo>(b => { b.connectionsIn.Value = 4; b.listenPortIn.Value = 25000; b.useNatIn.Value = false; });
            Assert.Equal(NetworkConnectionError.NoError, start.result.Value);
            Assert.Equal(true, new NetworkisServerGet().isServer.Value);
            Assert.Equal(4, new NetworkmaxConnectionsGet().maxConnections.Value);

            // Connecting while this process is already the server yields ConnectionFailed in this
            // setup, and no connection is recorded.
            var connect = Enter<NetworkConnectDo>(b => { b.IPIn.Value = "127.0.0.1"; b.remotePortIn.Value = 25000; });
            Assert.Equal(NetworkConnectionError.ConnectionFailed, connect.result.Value);
            Assert.Empty((NetworkPlayer[])new NetworkconnectionsGet().connections.Value);

            // Disconnecting returns the peer type to Disconnected, which leaves later tests free
            // to start their own servers.
            Enter<NetworkDisconnectDo1>();
            Assert.Equal(NetworkPeerType.Disconnected, new NetworkpeerTypeGet().peerType.Value);
        }

        [Theory]
        [InlineData(typeof(NetworksendRateSet), typeof(NetworksendRateGet), "sendRate", 30f)]
        [InlineData(typeof(NetworkincomingPasswordSet), typeof(NetworkincomingPasswordGet), "incomingPassword", "secret")]
        [InlineData(typeof(NetworklogLevelSet), typeof(NetworklogLevelGet), "logLevel", NetworkLogLevel.Full)]
        [InlineData(typeof(NetworknatFacilitatorPortSet), typeof(NetworknatFacilitatorPortGet), "natFacilitatorPort", 50005)]
        [InlineData(typeof(MasterServerupdateRateSet), typeof(MasterServerupdateRateGet), "updateRate", 5)]
        public void SettingsReadBackWhatWasSet(Type setter, Type getter, string field, object value)
        {
            // Each row pairs a setter and a getter that share one field name, so a single string
            // addresses the input on one block and the output on the other.
            var set = (LogicBlock)Activator.CreateInstance(setter);
            Write(set, field, value);
            // The setter must fire only Exit; an Error trigger would appear in the list.
            Assert.Equal(new[] { "Exit" }, Run(set));
            // A fresh getter must see the value, which proves the setter changed engine state
            // rather than a field of its own.
            Assert.Equal(value, Read((LogicBlock)Activator.CreateInstance(getter), field));
        }

        [Fact]
        public void InstantiatedViewIsFoundByItsIdAndDestroyed()
        {
            // The prefab needs a NetworkView so that the instantiated copy is given a view ID.
            var prefab = new GameObject("ship");
            prefab.AddComponent<NetworkView>();
            var spawn = Enter<NetworkInstantiateDo>(b => { b.prefabIn.Value = prefab; b.positionIn.Value = Vector3.up; b.rotationIn.Value = Quaternion.identity; b.groupIn.Value = 0; });
            var copy = (GameObject)spawn.result.Value;
            // isMine holds because this process allocated the ID.
            var id = copy.networkView.viewID;
            Assert.True(id.isMine);

            var find = Enter<NetworkViewFindDo>(b => b.viewIDIn.Value = id);
            Assert.Same(copy.networkView, find.result.Value);

            Enter<NetworkDestroyDo>(b => b.viewIDIn.Value = id);
            // A destroyed engine object compares equal to null through the engine's overloaded ==,
            // even though the test still holds the reference.
            Assert.True(copy == null);
            // A newly allocated ID must differ from the one just destroyed.
            Assert.NotEqual(id, Enter<NetworkAllocateViewIDDo>().result.Value);

            var other = (GameObject)Enter<NetworkInstantiateDo>(b => { b.prefabIn.Value = prefab; b.positionIn.Value = Vector3.up; b.rotationIn.Value = Quaternion.identity; b.groupIn.Value = 0; }).result.Value;
            // Removes the objects this player instantiated, so the second copy is destroyed as
            // well.
            Enter<NetworkDestroyPlayerObjectsDo>(b => b.playerIDIn.Value = Network.player);
            Assert.True(other == null);
        }

        [Fact]
        public void NoOtherPeerAnswers()
        {
            // With no peer to answer, the average ping for this player comes back as -1.
            Assert.Equal(-1, Enter<NetworkGetAveragePingDo>(b => b.playerIn.Value = Network.player).result.Value);
            // The connection test has nothing to reach, so it reports Error.
            Assert.Equal(ConnectionTesterStatus.Error, Enter<NetworkTestConnectionDo1>().result.Value);
            // This block reports its boolean through TRUE and FALSE triggers rather than through a
            // value.
            Assert.Equal(new[] { "FALSE" }, Run(new NetworkHavePublicAddressDo()));
        }

        [Fact]
        public void RpcReachesThisPeerOnlyWhileItRuns()
        {
            var go = new GameObject("peer");
            var view = go.AddComponent<NetworkView>();
            var receiver = go.AddComponent<RpcReceiver>();
            // RPCMode.All also delivers to the sending peer, which is what lets a lone process
            // receive its own call.
            Action<NetworkViewRPCDo> call = b => { b.NetworkViewIn.Value = view; b.nameIn.Value = "Say"; b.modeIn.Value = RPCMode.All; b.argsIn.Value = new object[] { "hi" }; };

            // Before any server runs, the call is not delivered and nothing is recorded.
            Enter(call);
            Assert.Empty(receiver.Said);

            Enter<NetworkInitializeServerDo>(b => { b.connectionsIn.Value = 2; b.listenPortIn.Value = 25001; b.useNatIn.Value = false; });
            Enter(call);
            Enter<NetworkDisconnectDo1>();
            // Only the call made while the server ran has arrived.
            Assert.Equal(new[] { "hi" }, receiver.Said);
            // The captured info is read back through struct getter blocks. The sender is this
            // process's own player, and the view is the one the call went through.
            var sender = Enter<NetworkMessageInfosenderGet>(b => b.NetworkMessageInfoIn.Value = receiver.Info);
            Assert.Equal(Network.player, sender.senderOut.Value);
            var from = Enter<NetworkMessageInfonetworkViewGet>(b => b.NetworkMessageInfoIn.Value = receiver.Info);
            Assert.Same(view, from.networkviewOut.Value);
        }

        [Fact]
        public void ScopeIsKeptPerPlayer()
        {
            var view = new GameObject("scoped").AddComponent<NetworkView>();
            // The player is built from an address and a port rather than taken from a connection.
            // The port differs from every server port used in these tests.
            var player = new NetworkPlayer("127.0.0.1", 25002);
            var hide = new NetworkViewSetScopeDo();
            hide.NetworkViewIn.Value = view; hide.playerIn.Value = player; hide.relevancyIn.Value = false;
            // Running the same hide twice fires TRUE and then FALSE, so the trigger depends on the
            // scope already stored for this player.
            Assert.Equal(new[] { "TRUE" }, Run(hide));
            Assert.Equal(new[] { "FALSE" }, Run(hide));
        }

        [Fact]
        public void BitStreamWritesEachValueUnchanged()
        {
            var stream = new BitStream();
            // Serialize on a writing stream passes the value through unchanged and returns the
            // stream itself as its result.
            var serialize = Enter<BitStreamSerializeDo8>(b => { b.BitStreamIn.Value = stream; b.valueIn.Value = new Vector3(1, 2, 3); });
            Assert.Equal(new Vector3(1, 2, 3), serialize.valueOut.Value);
            Assert.Same(stream, serialize.result.Value);
            // A freshly constructed BitStream reports that it is writing.
            Assert.Equal(true, Enter<BitStreamisWritingGet>(b => b.BitStreamIn.Value = stream).iswritingOut.Value);
        }

        [Fact]
        public void MasterServerListsTheHostRegisteredHere()
        {
            // Registering a host needs a running server, and the listed host carries this port,
            // 25003.
            Enter<NetworkInitializeServerDo>(b => { b.connectionsIn.Value = 8; b.listenPortIn.Value = 25003; b.useNatIn.Value = false; });
            Enter<MasterServerRegisterHostDo>(b => { b.gameTypeNameIn.Value = "race"; b.gameNameIn.Value = "lap one"; b.commentIn.Value = "fast"; });
            Enter<MasterServerRequestHostListDo>(b => b.gameTypeNameIn.Value = "race");
            // The poll returns the hosts registered under the game type requested last.
            var hosts = (HostData[])Enter<MasterServerPollHostListDo>().result.Value;
            // Assert.Single checks that there is exactly one host and returns that host.
            var comment = Enter<HostDatacommentGet>(b => b.HostDataIn.Value = Assert.Single(hosts));
            Assert.Equal("fast", comment.commentOut.Value);
            Assert.Equal("lap one", Enter<HostDatagameNameGet>(b => b.HostDataIn.Value = hosts[0]).gamenameOut.Value);
            Assert.Equal(25003, hosts[0].port);

            // Requesting a game type that nobody registered empties the list.
            Enter<MasterServerRequestHostListDo>(b => b.gameTypeNameIn.Value = "chess");
            Assert.Empty((HostData[])Enter<MasterServerPollHostListDo>().result.Value);
            // Disconnects so that the server state does not carry over into other tests.
            Enter<NetworkDisconnectDo1>();
        }

        [Fact]
        public void NoAdEverLoads()
        {
            var banner = new ADBannerView();
            // The banner never loads, yet Show still marks it visible.
            Assert.Equal(false, Enter<ADBannerViewloadedGet>(b => b.ADBannerViewIn.Value = banner).loadedOut.Value);
            Enter<ADBannerViewShowDo>(b => b.ADBannerViewIn.Value = banner);
            Assert.Equal(true, Enter<ADBannerViewvisibleGet>(b => b.ADBannerViewIn.Value = banner).visibleOut.Value);

            var present = new ADInterstitialAdPresentDo();
            present.ADInterstitialAdIn.Value = new ADInterstitialAd();
            // Presenting an interstitial that never loaded fires FALSE.
            Assert.Equal(new[] { "FALSE" }, Run(present));
        }

        [Fact]
        public void LocalNotificationsAreKeptRemoteOnesNeverArrive()
        {
            var note = new LocalNotification();
            // The set and get blocks share the note instance, so the body must be written into the
            // object the block was given.
            Enter<LocalNotificationalertBodySet>(b => { b.LocalNotificationIn.Value = note; b.alertBodyIn.Value = "wake up"; });
            Assert.Equal("wake up", Enter<LocalNotificationalertBodyGet>(b => b.LocalNotificationIn.Value = note).alertbodyOut.Value);

            // Scheduling adds this very instance to the scheduled list, and cancelling removes it.
            Enter<NotificationServicesScheduleLocalNotificationDo>(b => b.notificationIn.Value = note);
            Assert.Contains(note, (LocalNotification[])new NotificationServicesscheduledLocalNotificationsGet().scheduledLocalNotifications.Value);
            Enter<NotificationServicesCancelLocalNotificationDo>(b => b.notificationIn.Value = note);
            Assert.DoesNotContain(note, (LocalNotification[])new NotificationServicesscheduledLocalNotificationsGet().scheduledLocalNotifications.Value);

            // Presenting the note now puts it at index 0, where GetLocalNotification finds it;
            // Clear then brings the count to 0.
            Enter<NotificationServicesPresentLocalNotificationNowDo>(b => b.notificationIn.Value = note);
            Assert.Same(note, Enter<NotificationServicesGetLocalNotificationDo>(b => b.indexIn.Value = 0).result.Value);
            Enter<NotificationServicesClearLocalNotificationsDo>();
            Assert.Equal(0, new NotificationServiceslocalNotificationCountGet().localNotificationCount.Value);

            // Registering records the requested types, but no device token or remote notification
            // ever arrives.
            Enter<NotificationServicesRegisterForRemoteNotificationTypesDo>(b => b.notificationTypesIn.Value = RemoteNotificationType.Alert);
            Assert.Equal(RemoteNotificationType.Alert, new NotificationServicesenabledRemoteNotificationTypesGet().enabledRemoteNotificationTypes.Value);
            Assert.Empty((byte[])new NotificationServicesdeviceTokenGet().deviceToken.Value);
            Assert.Equal(0, new NotificationServicesremoteNotificationCountGet().remoteNotificationCount.Value);
        }

        [Theory]
        [InlineData(typeof(HostDatacommentGet), "HostDataIn", "HostData is NULL")]
        [InlineData(typeof(ADBannerViewShowDo), "ADBannerViewIn", "ADBannerView Instance is NULL")]
        [InlineData(typeof(BitStreamisWritingGet), "BitStreamIn", "BitStream is NULL")]
        [InlineData(typeof(NetworkViewRPCDo), "NetworkViewIn", "NetworkView Instance is NULL")]
        [InlineData(typeof(LocalNotificationalertBodyGet), "LocalNotificationIn", "LocalNotification is NULL")]
        public void EmptyOrWrongInstanceFiresError(Type type, string instance, string message)
        {
            // Each row is tried with null and then with a GameObject, which is never the instance
            // type any of these blocks expects.
            foreach (var input in new object[] { null, new GameObject("wrong") })
            {
                // Uses a fresh block for each input, so an errorMessage left from the first pass
                // cannot satisfy the second.
                var block = (LogicBlock)Activator.CreateInstance(type);
                Write(block, instance, input);
                Assert.Equal(new[] { "Error" }, Run(block));
                // The expected text follows the rows: Get blocks say "is NULL", Do blocks say
                // "Instance is NULL", and the same text is expected for a wrong type.
                Assert.Equal(message, Read(block, "errorMessage"));
            }
        }
    }
}
