/// <summary>
/// Declares an interface and an implementing class, both without members.
/// </summary>
public interface IUserController { }

public class UserController : IUserController { }
