// Stand-in for the PDF form-filling library that Form 944 uses to fill the blank IRS PDF
// (Forms_944_Form.FillPdfFormFields): PdfReader, its fields by name, text and check-box fields.
// Only the members the code calls; types and signatures only for now.
using System;
using System.IO;

public class PdfReader
{
	public static PdfReader GetPdfReader(string path)
	{
		throw new NotImplementedException();
	}

	public PdfFieldsByName FieldsByName
	{
		get { throw new NotImplementedException(); }
	}

	public void WritePdf(Stream stream)
	{
		throw new NotImplementedException();
	}
}

public class PdfFieldsByName
{
	public PdfField this[string name]
	{
		get { throw new NotImplementedException(); }
	}
}

public class PdfField
{
}

public class PdfTXField : PdfField
{
	public string Text
	{
		set { throw new NotImplementedException(); }
	}
}

public class PdfCheckBoxField : PdfField
{
	public bool Checked
	{
		set { throw new NotImplementedException(); }
	}
}
