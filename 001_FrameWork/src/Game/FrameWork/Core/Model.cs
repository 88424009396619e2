/*
 * Base for models, giving protected shortcuts to the shared facade, game server and UI manager
 * held in Common.
 */
namespace Game.FrameWork.Core
{
    public class Model : Interfaces.IModel
    {
       
        public static string NAME = "Model";

        protected AppFacade facade { get { return Common.facade; } }
        protected GameServer gserver { get { return Common.gserver; } }
        protected UIManager ui { get { return Common.ui; } }


    }
}
