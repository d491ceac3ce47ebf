public static class GameConstants
{
    // the vehicle index picked on the selection screen
    public static int SelectedVehicle;
    public static bool videoAdShown;
    public const string keyForLevel = "level";
}
