public class MorphManager {
	
	/// <summary>
	/// The morph panels of a model.
	/// </summary>
	public enum PanelType {
		Base,
		EyeBrow,
		Eye,
		Lip,
		Other,
	}
}
