namespace PrinoVex.PDFBates
{
public class PDFLayout
{
	public static int BottomRightX;

	public static int BottomHeight;

	public PDFLayout()
	{
	}
}
}
