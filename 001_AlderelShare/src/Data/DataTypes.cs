/*
 * Declares shared data types: a struct of symbol display settings, plus integer-backed enums for
 * span units, play status, registration status and view formats.
 */
using System.Windows.Forms;
using Alderel.Share;

namespace Alderel.Share.Data
{
	public struct ST_Symbol
	{
		public bool UseSymbol;//シンボルを使用するかどうか
		public bool ShowNothing;//encoder idが無い場合に、シンボルを表示するかどうか
		public string Symbol;//ShowNothing==falseの場合に表示される文字列
	}
}
namespace Alderel.Share.Data
{
	public enum SpanUnit : int
	{
		Invalid = -1,
		Second = 0,
		Minute,
		Hour
	}
	public enum emPlayStatus : int
	{
		running = 0,
		pause = 1,
		stop = 2
	}
	/// <summary>
	/// share用の登録状況を保存する
	/// </summary>
	public enum emRegisterStatus : int
	{
		EXPIRED = 0,
		UNREGISTER,
		REGISTERED
	}
	public enum emViewFormat : int
	{
		Text = 0,
		Hex,
		Dec,
		File,
		ComStatus,
		WaitPeriod,//ウェイトを | で表示
		WaitTime//ウェイトをタイムで表示
	}
}
