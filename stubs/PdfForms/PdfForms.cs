// Stand-in for the PDF form-filling library that Form 944 uses to fill its blank PDF
// (Forms_944_Form.FillPdfFormFields): PdfReader, its fields by name, text and check-box fields.
// Only the members the code calls. The work is handed on to PDFsharp: it reads the template, sets
// the named fields and writes the filled copy, asking viewers to draw the fields (NeedAppearances).
using System.IO;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using Acro = PdfSharp.Pdf.AcroForms;

public class PdfReader
{
	private PdfDocument m_document;

	static PdfReader()
	{
		// PDFsharp finds no system fonts under Mono; its fail-safe resolver brings its own.
		if (GlobalFontSettings.FontResolver == null)
			GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
	}

	public static PdfReader GetPdfReader(string path)
	{
		PdfReader reader = new PdfReader();
		reader.m_document = PdfSharp.Pdf.IO.PdfReader.Open(path, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Modify);
		return reader;
	}

	public PdfFieldsByName FieldsByName
	{
		get { return new PdfFieldsByName(m_document.AcroForm); }
	}

	public void WritePdf(Stream stream)
	{
		m_document.AcroForm.Elements.SetBoolean("/NeedAppearances", true);
		m_document.Save(stream, false);
	}
}

public class PdfFieldsByName
{
	private Acro.PdfAcroForm m_form;

	internal PdfFieldsByName(Acro.PdfAcroForm form)
	{
		m_form = form;
	}

	public PdfField this[string name]
	{
		get
		{
			Acro.PdfAcroField field = m_form.Fields[name];
			if (field is Acro.PdfTextField)
				return new PdfTXField((Acro.PdfTextField)field);
			if (field is Acro.PdfCheckBoxField)
				return new PdfCheckBoxField((Acro.PdfCheckBoxField)field);
			throw new System.ArgumentException("No text or check box field named " + name);
		}
	}
}

public class PdfField
{
}

public class PdfTXField : PdfField
{
	private Acro.PdfTextField m_field;

	internal PdfTXField(Acro.PdfTextField field)
	{
		m_field = field;
		m_field.Font = new PdfSharp.Drawing.XFont("Arial", 7);
	}

	public string Text
	{
		set { m_field.Text = value; }
	}
}

public class PdfCheckBoxField : PdfField
{
	private Acro.PdfCheckBoxField m_field;

	internal PdfCheckBoxField(Acro.PdfCheckBoxField field)
	{
		m_field = field;
	}

	public bool Checked
	{
		set { m_field.Checked = value; }
	}
}
