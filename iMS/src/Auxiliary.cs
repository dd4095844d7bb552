namespace iMS {

public class Auxiliary {
  /// <summary>
  /// What drives an LED; StartupConfiguration passes it as int, so the order is the code sent.
  /// </summary>
  public enum LED_SOURCE {
    NONE,
    RFON,
    LOCK,
    IND,
    LGREEN
  }
}

}
