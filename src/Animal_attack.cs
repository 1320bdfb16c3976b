/// <summary>
/// The wolves' attack is the lion's, so isDrawBloodTexture is one flag for both.
/// </summary>
public class Animal_attack : Attack_Lion {}
