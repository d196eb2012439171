/*
 * Widget references for one statistics row: rank, name, score, kills, hits, rank name and upvote
 * button.
 */
namespace game.UI
{
	using UnityEngine;
	using UnityEngine.UI;
	using game.Notification;

    public class StatisticsUnit : MonoBehaviour
	{
		public Image m_rankImage;

		public Text m_rankText;

		public Text m_roleName;

		public Text m_score;

		public Text m_killNum;

		public Text m_hitNum;

		public Text m_rankName;

        public Button m_upvote;
	}
}
