// Makes src/f944.pdf, the blank Form 944 that the program fills (MainForm.strPdfForm_944): one
// letter page with one AcroForm field for each strPdf_ActName_* key of Forms_944_Form (a check
// box for the keys that end in _Check, a text field for the others). Not a copy of any published
// form. Each field is merged with its one widget (no /Kids), the plainest form, which the filling
// library needs. Run once from the repository's root after `npm install pdf-lib@1.17.1`:
//   node tools/make-f944-pdf.js
const fs = require('fs');
const { PDFDocument, PDFName, StandardFonts } = require('pdf-lib');

(async () => {
  const src = fs.readFileSync('src/Forms_944_Form.Main.cs', 'utf8');
  const names = [...src.matchAll(/const string str[Pp]df_ActName_\w+\s*=\s*"([^"]+)"/g)].map(m => m[1]);
  const doc = await PDFDocument.create();
  const page = doc.addPage([612, 792]);
  const font = await doc.embedFont(StandardFonts.Helvetica);
  const form = doc.getForm();
  page.drawText('Form 944 (2012)', { x: 36, y: 760, size: 14, font });
  names.forEach((name, i) => {
    const x = 36 + (i % 3) * 190, y = 730 - Math.floor(i / 3) * 10.5;
    page.drawText(name, { x, y: y + 1, size: 4, font });
    if (name.endsWith('_Check')) {
      form.createCheckBox(name).addToPage(page, { x: x + 100, y, width: 8, height: 8 });
    } else {
      const f = form.createTextField(name);
      f.addToPage(page, { x: x + 70, y, width: 110, height: 9, font });
      f.setFontSize(6);
    }
  });
  const annots = page.node.Annots();
  for (const field of form.getFields()) {
    const dict = field.acroField.dict, widget = field.acroField.getWidgets()[0].dict;
    const widgetRef = doc.context.getObjectRef(widget);
    for (const [key, value] of widget.entries()) if (key.asString() !== '/Parent') dict.set(key, value);
    dict.delete(PDFName.of('Kids'));
    annots.set(annots.indexOf(widgetRef), field.ref);
    doc.context.delete(widgetRef);
  }
  fs.writeFileSync('src/f944.pdf', await doc.save());
  console.log(names.length + ' fields');
})();
