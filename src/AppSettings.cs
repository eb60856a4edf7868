/*
 * The settings an AppSession is started with.
 */
namespace Obsalin
{
	public class AppSettings
	{
	}//Class
}//Namespace
