/*
 * Lists three request method values: Get, Post and PUT.
 */
namespace ZendeDor
{
    public enum EnMethod
    {
        Get,
        Post,
        PUT
    }
}
