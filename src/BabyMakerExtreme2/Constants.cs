/// <summary>
/// String constants naming the storage container and the save data entry.
/// </summary>
public static class Constants
{
	public const string CONTAINER_NAME = "BMX2Storage";
    public const string SAVE_DEFINE_NAME = "SaveData";
}
