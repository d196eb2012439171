/*
 * Pop-up window that shows the string passed to Display and, 1.5 seconds later, closes the window
 * registered as "Warning" through UIManager. The first OnEnable after Awake does nothing more.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using game.Notification;

namespace game.UI
{
	public class MessageWnd : BaseWindow 
	{
		public Text m_messageText = null;
		private bool _firstEnable = false;

		public MessageWnd()
		{
			_wndStyle = UIWndStyle.PopUp;
			_wndShowMode = UIWndShowMode.Normal;
		}

		public void Awake()
		{
			_firstEnable = true;
		}

		public override void Display(object param)
		{
			base.Display(param);

			string text = (string)param;
			m_messageText.text = text;
			// A close timer from an earlier message is stopped, so each message gets its full 1.5 s.
			StopAllCoroutines();
			StartCoroutine("finishDisplay");
		}

		public void OnEnable()
		{
			if (_firstEnable)
			{
				_firstEnable = false;
				return;
			}
		}

		public void OnDisable()
		{

		}

		private IEnumerator finishDisplay()
		{
			yield return new WaitForSeconds(1.5f);

			// The window is closed by the name "Warning", not by this instance.
			UIManager.Instance.CloseWindow("Warning");
		}
	}
}
