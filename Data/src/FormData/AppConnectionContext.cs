/*
 * Connection context whose user is a UserVO. The user is stored in the base context and read back
 * through a typed property.
 */
using Data.VO;

namespace FormData
{
    public class AppConnectionContext : Common.ConnectionContext
    {
        public AppConnectionContext(UserVO user)
        {
            base.User = user;
        }

        /// <summary>
        /// Returns null if base.User holds something that is not a UserVO.
        /// </summary>
        public new UserVO User {
			get { return (base.User as UserVO); }
		}
    }
}
