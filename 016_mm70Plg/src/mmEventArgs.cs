/*
 * Carries a progress message and status code for onStatus.
 */
using System;

namespace mm70Plg判定
{
	/// <summary>
	/// 判定処理の進行状況を通知するイベント引数。
	/// </summary>
	internal class mmEventArgs : EventArgs
	{
		internal int Status;
		internal string Title;
	}
}
