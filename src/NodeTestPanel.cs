/*
 * Declares public enums for node testing run states and the kinds of object a search can target.
 */
using System.Windows.Forms;

namespace ConnectionMessageHunter
{
    #region Public enums
        public enum NodeTestingStatus
        {
            // State Machine values
            Stopped,
            Stopping,
            Starting,
            Running,
        }

        public enum SearchObjectType
        {
           /// <summary>
           /// As the only member, Subscriber has value zero, the enum's default.
           /// </summary>
           Subscriber
        }

    #endregion
}
