namespace UML13 {
  using com.ms.vjsharp.cor;

  /// <summary>
  /// ***** Automatically generated class *****.
  /// </summary>

  [JavaInterfaces("1;UML13/IMessageDirectionKind;")]
  public class MMessageDirectionKind : MEnumeration, IMessageDirectionKind {
    
    /// <summary>
    /// **** Automatically generated field ****
    /// </summary>
    public static IMessageDirectionKind ACTIVATION;
    
    /// <summary>
    /// **** Automatically generated field ****
    /// </summary>
    public static IMessageDirectionKind RETURN;

    public MMessageDirectionKind() {
    }
    /// <summary>
    /// Passes the kind string to MEnumeration unchanged. The parameterless constructor passes
    /// nothing at all.
    /// </summary>
    public MMessageDirectionKind(string kind) : base(kind) {
    }
  }
}
