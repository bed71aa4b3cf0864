/*
 * Number formats, panel kinds and redaction modes used by the editor.
 */
namespace RGB_Editor {
	public enum NumericType {
		Int = 0,
		Hex = 1
	}

	public enum PanelType {
		RedGreenBlue = 0,
		Nearest = 1,
		SysPalette = 2
	}

	public enum RedactionType {
		RGB = 0,
		HTML = 1,
		Win32 = 2
	}
}
