/*
 * Declares an empty interface with no members, so any class can implement it without writing code.
 */
namespace Game.FrameWork.Interfaces
{
    public interface IModel
    {
    }
}
