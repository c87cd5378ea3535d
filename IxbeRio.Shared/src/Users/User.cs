namespace IxbeRio.Shared.Users
{
    /// <summary>
    /// The signed-in user, from the service's deviceSession.
    /// </summary>
    public class User
    {
        public string UserId { get; set; }
        public string UserName { get; set; }
        public long LocationId { get; set; }
    }
}
