namespace Game.FrameWork.Core
{
    /// <summary>
    /// Base type stored by name in the hub's model map.
    /// </summary>
    public class Model : Interfaces.IModel
    {
       
        public static string NAME = "Model";


    }
}
