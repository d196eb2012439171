/*
 * Plays the server's part during the tutorial. ClientConn passes it five request kinds, and each
 * becomes a call on the GuideManager that SetupManager looks up, so SetupManager must run before
 * any message arrives. An enter-scene request records the nickname, then broadcasts a scene info
 * built here with map id 2, as a server reply would be.
 */
using UnityEngine;
using game.Notification;
using game.protocol;
using game.Guide;

using Google.ProtocolBuffers;

namespace game.NetWork
{
    public class GuideConn
    {
        private GuideManager guideMgr;
        private int guideStep;

        public GuideConn() { }

        /// <summary>
        /// Returns true even for ids it does not handle. A builder of the wrong type reaches its
        /// handler as null because of the as casts.
        /// </summary>
        public bool SendMsg<TMessage, TBuilder>(MsgOut msg_id, TBuilder builder)
            where TMessage : IMessage<TMessage, TBuilder>
            where TBuilder : IBuilder<TMessage, TBuilder>
        {
            switch(msg_id)
            {
            case MsgOut.C2S_DropBoom:
                _handle_C2S_DropBoom(builder as C2S_DropBoom.Builder);
                break;
            case MsgOut.C2S_EnterSceneReq:
                _handle_C2S_EnterSceneReq(builder as C2S_EnterSceneReq.Builder);
                break;
            case MsgOut.C2S_MoveReq:
                _handle_C2S_MoveReq(builder as C2S_MoveReq.Builder);
                break;
            case MsgOut.C2S_UseSkill:
                _handle_C2S_UseSkill(builder as C2S_UseSkill.Builder);
                break;

			case MsgOut.C2S_ReqInfo:
				_handle_C2S_ReqInfo(builder as C2S_ReqInfo.Builder);
				break;
            }

            return true;
        }

        /// <summary>
        /// Looks up the manager and shows the guide UI first, then stores the step; only the
        /// ReqInfo handler reads that step.
        /// </summary>
        public void SetupManager(int step)
        {
            guideMgr = ScriptMgr.GetInstance().FindComponent<GuideManager>();
            guideMgr.ShowGuideUI();
            this.guideStep = step;
        }

        private void _handle_C2S_EnterSceneReq(C2S_EnterSceneReq.Builder msg)
        {
            guideMgr.SetupPlayerName(msg.NickName);
            _response_S2C_SceneInfo();
        }

		private void _handle_C2S_ReqInfo(C2S_ReqInfo.Builder msg)
		{
			// The guide id is derived from the step: step 0 plays guide 1001, and step 2 plays
			// 3001.
			guideMgr.PlayGuide((this.guideStep + 1) * 1000 + 1);
		}

        private void _handle_C2S_MoveReq(C2S_MoveReq.Builder msg)
        {
            guideMgr.handleMoveReq(msg);
        }

        private void _handle_C2S_UseSkill(C2S_UseSkill.Builder msg)
        {
            // The request's contents are not passed on; the manager always receives the same two
            // arguments.
            guideMgr.handleUseSkill(1, 0);
        }

        private void _handle_C2S_DropBoom(C2S_DropBoom.Builder msg)
        {
            guideMgr.handleDropBoom(0);
        }

        private void _response_S2C_SceneInfo()
        {
            var msg = S2C_SceneInfo.CreateBuilder();
            msg.SetMapId(2);
            Messenger.Broadcast(PackageNotify.S2C_SceneInfo, msg.Build());
        }

        private void _response_S2C_PlayerInfos()
        {
        }
       
    }
}
