/*
 * Wraps one interface-type flag value and tests whether it covers a requested type.
 */
namespace LORBEREX.IDE.Board 
{
    public class ConnectionInterface
    {
        public C_Interface interfaceType { get; private set; }

        public ConnectionInterface(C_Interface type)
        {
            interfaceType = type;
        }

        /// <summary>
        /// A query of ALL always matches; in strict mode, a board whose own type is ALL matches no
        /// other query.
        /// </summary>
        public bool isThisType(C_Interface type, bool strictly = false)
        {
            if (!strictly)
                return type == C_Interface.ALL || (interfaceType & type) == type;
            else
                return type == C_Interface.ALL || interfaceType != C_Interface.ALL && (interfaceType & type) == type;
        }

    }
}
