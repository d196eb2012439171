/*
 * Plays parts of a battle through GameRun's clicks, commands and frame stepping, then checks the
 * bomb, the skill and teleport, and coins, items and chests. The checks use scene positions, HUD
 * texts, sounds and private fields read by reflection. Most tests start with
 * BattleTests.FreshBattle on cell (1,1). The asserted positions fit x = col - 8 and z = 5 - row,
 * so (4,8) is (-4,0,-3). An object counts as pooled when it is inactive under "AP", and a sound as
 * played when SoundManager has a child of that name.
 */
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;
using game.Map;
using game.Player;

namespace Game.Tests
{
    public class ArticleTests
    {
        /// <summary>
        /// Looks the field up on the owner's runtime type only, so a private field declared on a
        /// base class is not found. A missing field leaves a null FieldInfo, and calling GetValue
        /// on it throws.
        /// </summary>
        static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        /// <summary>
        /// Copies the list so that later changes to the owner's own list do not alter the objects
        /// the test checks afterwards.
        /// </summary>
        static List<GameObject> Copy(object owner, string list) => new List<GameObject>(Field<List<GameObject>>(owner, list));

        static List<Vector3> Places(List<GameObject> objects) => objects.ConvertAll(o => o.transform.position);

        /// <summary>
        /// Reads the manager's private dictionary and returns the GameObject of the entry under id.
        /// The id must have the dictionary's key type: items are looked up by the string "2", coins
        /// and chests by an int.
        /// </summary>
        static GameObject Article<TManager>(string dict, object id) where TManager : AbstractComponent
        {
            return ((Component)Field<System.Collections.IDictionary>(ScriptMgr.GetInstance().FindComponent<TManager>(), dict)[id]).gameObject;
        }

        static bool Pooled(GameObject go) => go.transform.parent == GameObject.Find("AP").transform && !go.activeSelf;

        static bool Sounded(string name) => GameObject.Find("SoundManager").transform.Find(name) != null;

        [Fact]
        public void BombButtonDropsABombThatWarnsExplodesAndFreesItsCell()
        {
            BattleTests.FreshBattle();
            Cell cell = Map.Instance.getCell(1, 1);
            GameRun.Input("click BombButton");
            Assert.True(GameRun.Until(() => cell.userDataType == CellDataType.Bomb), "no bomb");
            Bomb bomb = GameObject.Find("Prefab/POP/SC_bomb_A").GetComponent<Bomb>();
            List<GameObject> warnings = Copy(bomb, "_warningList");
            // Cross 2 from (1,1), stopped by the walls north and west.
            Assert.Equal(new[] { new Vector3(-7, 0, 4), new Vector3(-6, 0, 4), new Vector3(-5, 0, 4), new Vector3(-7, 0, 3), new Vector3(-7, 0, 2) }, Places(warnings));
            Assert.All(warnings, w => Assert.Equal("Prefab/POP/TrackPrefab_1", w.name));
            // The cell becomes Nothing when the bomb explodes. By then all five warnings must be
            // pooled, and the flames must cover the same five places.
            Assert.True(GameRun.Until(() => cell.userDataType == CellDataType.Nothing), "no explosion");
            Assert.True(warnings.TrueForAll(Pooled));
            List<GameObject> fire = Copy(bomb, "_exploreList");
            Assert.Equal(Places(warnings), Places(fire));
            Assert.True(Sounded("sfx_explode"));
            Assert.True(GameRun.Until(() => Pooled(bomb.gameObject) && fire.TrueForAll(Pooled), 120));

            // Below the bomb's cost (10) the OSD says so and no bomb comes.
            Assert.Equal("S2C_PlayerInfoUpdate coinValue 9", GameRun.Command("coins 9"));
            GameRun.Frames(10);
            GameRun.Input("click BombButton");
            GameRun.Frames(60);
            Assert.Contains("WarningText \"Not enough gold.\"", PlayerLoop.Screen());
            Assert.Equal(CellDataType.Nothing, cell.userDataType);
            GameRun.Command("coins 10");
        }

        [Fact]
        public void TheThirdBodyFormsSkillRoars()
        {
            GameRun.BackToLogin();
            // The third body form's skill is the roar.
            GameRun.Input("click NextButton");
            GameRun.Settle();
            GameRun.Input("click NextButton");
            GameRun.Settle();
            GameRun.EnterBattle();
            GameRun.Input("click SkillButton");
            Assert.True(GameRun.Until(() => GameRun.Shown("Prefab/FX/CH/FX_ST_roar_A")), "no roar");
            // The two Prev clicks undo the two Next clicks, leaving the login screen on the form
            // it showed before the test.
            GameRun.BackToLogin();
            GameRun.Input("click PrevButton");
            GameRun.Settle();
            GameRun.Input("click PrevButton");
            GameRun.Settle();
        }

        [Fact]
        public void SkillButtonCoolsDownAndTeleportJumpsAlongTheRoute()
        {
            BattleTests.FreshBattle();
            GameRun.Input("click SkillButton");
            GameRun.Frames(10);
            // SkillTable's 10 s, re-synced by the server's cooldown (elapsed rounded up).
            int left = int.Parse(BattleTests.Text("SkillButton/SkillCDText"));
            Assert.InRange(left, 8, 9);
            GameRun.Input("click SkillButton");
            Assert.Contains("WarningText \"Skill is cooling down.\"", PlayerLoop.Screen());
            GameRun.Frames(60);
            Assert.Equal((left - 1).ToString(), BattleTests.Text("SkillButton/SkillCDText"));

            Assert.Equal("S2C_PlayerTeleport (1,1) -> (4,1)", GameRun.Command("teleport"));
            GameRun.Frames(10);
            // The list is copied just after the jump starts. Route markers stand on the start cell
            // (1,1) and on (2,1) and (3,1), but not on the target (4,1), which the next asserts
            // place at (-4,0,4).
            List<GameObject> route = Copy(BattleTests.Me, "jumpRouteEffects");
            Assert.Equal(new[] { new Vector3(-7, 0, 4), new Vector3(-6, 0, 4), new Vector3(-5, 0, 4) }, Places(route));
            Assert.True(GameRun.Until(() => BattleTests.Me.mapCol == 4, 60));
            Assert.Equal(new Vector3(-4, 0, 4), BattleTests.Me.transform.position);
            Assert.True(GameRun.Until(() => route.TrueForAll(Pooled), 60));
            // A normal step still works after the jump: direction 2 raises mapRow from 1 to 2.
            BattleTests.Step(2);
            Assert.Equal(2, BattleTests.Me.mapRow);
        }

        [Fact]
        public void CoinsItemsAndChestsAppearGetLootedAndBreak()
        {
            BattleTests.FreshBattle();
            GameObject coin = Article<game.Coin.CoinManager>("CoinDic", 1);
            GameObject item = Article<game.Item.ItemManager>("ItemDic", "2");
            GameObject chest = Article<game.Chest.ChestManager>("ChestDic", 1);
            Assert.Equal(new Vector3(-6, 0, 4), coin.transform.position);
            Assert.Equal(new Vector3(-6, 0, -1), item.transform.position);
            Assert.Equal(new Vector3(-4, 0, -3), chest.transform.position);
            // The coin lies on (2,1), one step east. Picking it up raises the money text to 11.
            BattleTests.Step(1);
            Assert.True(GameRun.Until(() => BattleTests.Text("Major/MoneyText") == "11"));
            Assert.True(Pooled(coin) && Sounded("sfx_coin"));
            // Five steps in direction 2 go from row 1 to row 6, onto the item's cell (2,6).
            for (int i = 0; i < 5; i++)
            {
                BattleTests.Step(2);
            }
            Assert.True(GameRun.Until(() => BattleTests.Text("Major/ScoreText") == "1"));
            Assert.True(Pooled(item) && Sounded("sfx_item_2"));

            Assert.Equal("S2C_ChestInfosUpdate chest 1 at (4,8) hp 0.5", GameRun.Command("chest 0.5"));
            GameRun.Frames(10);
            GameObject bar = Field<game.Chest.ChestHpBar>(chest.GetComponent<game.Chest.Chest>(), "hpBar").gameObject;
            Assert.Equal(0.5f, bar.GetComponentInChildren<UnityEngine.UI.Slider>().value);
            Assert.True(chest.GetComponent<Animator>().GetBool("Hit"));
            // At zero hp the open effect plays, then cell (4,8) is cleared. The chest, the effect
            // and its HP bar all end pooled.
            GameRun.Command("chest 0");
            GameRun.Frames(10);
            GameObject open = GameObject.Find("Prefab/FX/CH/FX_box_open_B");
            Assert.NotNull(open);
            Assert.True(GameRun.Until(() => Map.Instance.getCell(4, 8).userDataType == CellDataType.Nothing, 120), "the chest stayed");
            Assert.True(Pooled(chest) && Pooled(open) && Pooled(bar));
        }
    }
}
