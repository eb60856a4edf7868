/*
 * The classifieds-site user record that OlxUser holds under data.
 */
namespace Obsalin
{
	public class OlxUserData
	{
	}//Class
}//Namespace
