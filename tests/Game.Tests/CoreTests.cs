using System;
using Google.ProtocolBuffers;
using game.NetWork;
using game.Notification;
using game.protocol;
using Xunit;

namespace Game.Tests
{
    public class CoreTests
    {
        [Fact]
        public void MessengerDeliversTypedBroadcastsAndIgnoresAbsentListeners()
        {
            Messenger.Broadcast("nobody listens");
            Messenger.Broadcast<int>("nobody listens", 1);
            Callback<int> listener = v => { throw new InvalidOperationException("removed listener called"); };
            Messenger.RemoveListener<int>("core test", listener);

            int got = 0;
            Callback<int> add = v => got += v;
            Messenger.AddListener<int>("core test", add);
            Messenger.AddListener<int>("core test", add);
            Messenger.Broadcast<int>("core test", 5);
            Assert.Equal(10, got);
            Messenger.RemoveListener<int>("core test", add);
            Messenger.RemoveListener<int>("core test", add);
            Messenger.Broadcast<int>("core test", 5);
            Assert.Equal(10, got);
        }

        [Fact]
        public void MessagesRoundTripAndRefuseMissingRequiredFields()
        {
            tagPosition pos = tagPosition.CreateBuilder().SetX(3).SetY(-1).Build();
            C2S_MoveReq move = C2S_MoveReq.CreateBuilder().SetTarget(pos).SetDirection(PlayerDirection.West).SetTimeStamp(0).Build();
            C2S_MoveReq back = C2S_MoveReq.ParseFrom(move.ToByteArray());
            Assert.Equal(-1, back.Target.Y);
            Assert.Equal(PlayerDirection.West, back.Direction);

            S2C_PlayerInfos.Builder infos = S2C_PlayerInfos.CreateBuilder();
            infos.PlayersList.Add(tagPlayerInfo.CreateBuilder().SetId("r1").SetSeq(7).SetName("Ann").SetPos(pos)
                .SetBodyForm(1).SetBoomType(1).SetHp(5).SetMaxHp(9).SetLevel(2).SetSkinId(1)
                .SetDirection(PlayerDirection.East).Build());
            S2C_PlayerInfos parsed = S2C_PlayerInfos.ParseFrom(infos.Build().ToByteArray());
            Assert.Equal("Ann", parsed.PlayersList[0].Name);
            Assert.Equal(9f, parsed.PlayersList[0].MaxHp);

            Assert.Throws<UninitializedMessageException>(() => tagPosition.CreateBuilder().SetX(1).Build());
            byte[] noRoleInfo = S2C_Error.CreateBuilder().SetCode(1).Build().ToByteArray();
            Assert.Throws<InvalidProtocolBufferException>(() => S2C_LoginRes.ParseFrom(noRoleInfo));
        }

        [Fact]
        public void RequestIsAnsweredThroughSocketAndHandler()
        {
            GameRun.BackToLogin();
            S2C_Goods goods = null;
            Callback<S2C_Goods> listener = g => goods = g;
            Messenger.AddListener<S2C_Goods>(PackageNotify.S2C_Goods, listener);
            ClientConn conn = ScriptMgr.GetInstance().FindComponent<ClientConn>();
            Assert.True(conn.SendMsg<C2S_SelectSkin, C2S_SelectSkin.Builder>(MsgOut.C2S_SelectSkin,
                C2S_SelectSkin.CreateBuilder().SetBodyForm(1).SetSkinId(1)));
            Assert.True(GameRun.Until(() => goods != null));
            Messenger.RemoveListener<S2C_Goods>(PackageNotify.S2C_Goods, listener);
            Assert.Equal(1, goods.BodyForm);
            Assert.Equal(1, goods.SkinId);
        }
    }
}
