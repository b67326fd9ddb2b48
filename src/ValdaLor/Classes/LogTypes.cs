/*
 * Log categories, where Backup is the only named value and 0 has none.
 */
namespace ValdaLor.Classes
{
	public enum LogTypes
	{
		Backup = 1
	}
}
