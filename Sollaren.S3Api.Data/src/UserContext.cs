/*
 * Immutable pair of an optional user id and an optional user Guid, either of which may be null,
 * created only through the static Create.
 */
using System;
using Sollaren.S3Api.Data.Interfaces;

namespace Sollaren.S3Api.Data
{
    public class UserContext : IUserContext
    {
        public int? UserId { get; }
        public Guid? UserGuid { get; }

        private UserContext(int? userId, Guid? userGuid)
        {
            UserId = userId;
            UserGuid = userGuid;
        }

        public static IUserContext Create(int? userId, Guid? userGuid)
        {
            return new UserContext(userId, userGuid);
        }
    }
}
