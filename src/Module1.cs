using System;
using System.Threading;

namespace jump
{
	/// <summary>
	/// 手と手の間の待ち時間を作ります。
	/// </summary>
	static class Module1
	{
		/// <summary>
		/// 呼んだスレッドを milliseconds ミリ秒止めます。0 なら待ちません。
		/// </summary>
		public static void Sleep(UInt32 milliseconds)
		{
			if ( milliseconds > 0 ) Thread.Sleep((int)milliseconds);
		}
	}
}
