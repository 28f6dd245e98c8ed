/*
 * Carries the horizontal scroll position x from an OnHScrolled callback to handlers.
 */
using Microsoft.Win32;

namespace AxLanriLix
{
	public class _ICalbeLiaEvents_OnHScrolledEvent
	{
		public int x;

		public _ICalbeLiaEvents_OnHScrolledEvent(int x)
		{
			this.x = x;
		}
	}
}
