// Stand-in for the native rate dialog plugin's MessageState: the button the player pressed.
public enum MessageState { RATED, REMIND, DECLINED }
