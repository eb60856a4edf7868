/*
 * One log entry of a session.
 */
namespace Obsalin
{
	public class Log
	{
	}//Class
}//Namespace
