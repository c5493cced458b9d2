/*
 * Builds a PDF report with iTextSharp from personal details, stroke statistics and chart images.
 * Setters store the text fields and the InformacionGrafo. Each image setter saves a Bitmap as a
 * JPEG under a fixed name in the system temp folder. generarInforme later reloads those files by
 * the same names, so every image it places must have been saved before it runs. The report has
 * four sections, each opened by a new page. Each section starts with pdf_header.jpg from the
 * executable's folder and mixes flow paragraphs with absolutely positioned images.
 */
using egraphing.src;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace egraphing
{
    public class InformePDF
    {
        /// <summary>
        /// Path.GetTempPath ends with a directory separator, so file names are appended to it
        /// directly.
        /// </summary>
        private String tempPath;
        private String filename;
        private String version;
        private String nombre;
        private String institucion;
        private String fecha_nac;
        private String edad;
        private String caso;
        private String textoInforme;
        private String fecha_informe;
        private InformacionGrafo infoTrazos;

        /// <summary>
        /// Only stores the output path. Nothing is written until generarInforme.
        /// </summary>
        public InformePDF(String filename)
        {
            this.filename = filename;
            tempPath = Path.GetTempPath();
        }
        public void setEgraphingVersion(String version)
        {
            this.version = version;
        }
        public void setCaso(String txt)
        {
            caso = txt;
        }
        public void setTextoInforme(String txt)
        {
            textoInforme = txt;
        }
        public void setInstitucion(String txt)
        {
            institucion = txt;
        }
        public void setNombre(String txt)
        {
            nombre = txt;
        }
        public void setEdad(String txt)
        {
            edad = txt;
        }
        public void setFechaNac(String txt)
        {
            fecha_nac = txt;
        }
        public void setFechaInforme(String txt)
        {
            fecha_informe = txt;
        }
        /// <summary>
        /// Saves the main graph that generarInforme places on the second page, 90 points below the
        /// top.
        /// </summary>
        public void setGrafo(Bitmap imagenGraf)
        {
            imagenGraf.Save(tempPath + "graf_pdf_tmp.jpg", ImageFormat.Jpeg);
            
        }

        /// <summary>
        /// Pairs that getNombreArchivoGrafico does not map return an empty name, and then nothing
        /// is saved.
        /// </summary>
        public void setGrafico(enTipoBaseGrafico tipo, enTipoDato dato, Bitmap imagen){
            String nombre = getNombreArchivoGrafico(tipo, dato);
            if (nombre != "")
            {
                imagen.Save(tempPath + nombre + ".jpg", ImageFormat.Jpeg);
            }
        }
        /// <summary>
        /// Each bitmap gets a 1-based suffix. For example, three images for FASES with HILO become
        /// graf_pdf_tmp_fisico_aereo_1.jpg through _3.jpg.
        /// </summary>
        public void setGraficoMultiple(enTipoBaseGrafico tipo, enTipoDato dato, List<Bitmap> imagenes)
        {
            String nombre = getNombreArchivoGrafico(tipo, dato);
            Int32 orden = 0;
            System.Drawing.Imaging.EncoderParameters myEncoderParameters = new System.Drawing.Imaging.EncoderParameters(1);
            myEncoderParameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);
            foreach (Bitmap bitmap in imagenes)
            {
                orden++;
                bitmap.Save(tempPath + nombre + "_" + orden.ToString() + ".jpg", ImageFormat.Jpeg);
            }
        }
        /// <summary>
        /// Maps a chart kind to its temp file name without extension. TIEMPO ignores dato. Any pair
        /// not listed, such as PORCENTAJE with PRESION, returns an empty string.
        /// </summary>
        private String getNombreArchivoGrafico(enTipoBaseGrafico tipo, enTipoDato dato){
            String nombre = "";
            switch (tipo){
                case enTipoBaseGrafico.FASES:
                    switch (dato)
            {
                case enTipoDato.HILO:
                    nombre = "graf_pdf_tmp_fisico_aereo";
                break;
                case enTipoDato.PRESION:
                    nombre = "graf_pdf_tmp_presion_promedio";
                    break;
                case enTipoDato.TIEMPO:
                        nombre = "graf_pdf_tmp_tiempo_fases";
                        break;
                case enTipoDato.VELOCIDAD:
                        nombre = "graf_pdf_tmp_velocidad_por_fase";
                        break;
            }
                    break;
                case enTipoBaseGrafico.TIEMPO:
                    nombre = "graf_pdf_tmp_velocidad_y_presion";
                    break;
                case enTipoBaseGrafico.PORCENTAJE:
                    switch (dato)
                    {
                        case enTipoDato.HILO:
                            nombre = "graf_pdf_tmp_porcentaje_fisico_aereo";
                            break;
                        case enTipoDato.TIEMPO:
                            nombre = "graf_pdf_tmp_porcentaje_tiempo_tipo_trazo";
                            break;    
                    }
                    break;
            }
            return nombre;
        }
        /// <summary>
        /// Writes the same file that setGrafico produces for a TIEMPO base, so whichever call runs
        /// last decides the image.
        /// </summary>
        public void setGraficoVelocidadYPresion(Bitmap imagenGraf)
        {
            imagenGraf.Save(tempPath + "graf_pdf_tmp_velocidad_y_presion.jpg", ImageFormat.Jpeg);
        }
        public void setGrafoSoloAereo(Bitmap imagenGraf)
        {
            imagenGraf.Save(tempPath + "graf_pdf_tmp_solo_aereo.jpg", ImageFormat.Jpeg);

        }
        public void setGrafoSoloFisico(Bitmap imagenGraf)
        {
            imagenGraf.Save(tempPath + "graf_pdf_tmp_solo_fisico.jpg", ImageFormat.Jpeg);

        }
        /// <summary>
        /// Must be set before generarInforme, which reads these fields to fill the table on the
        /// last page.
        /// </summary>
        public void setInfoTrazos(InformacionGrafo t)
        {
            infoTrazos = t;
        }

        public void generarInforme()
        {
            FileStream fs = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.None);
            // The file is closed however the report ends, so a failed report leaves it unlocked.
            try
            {
                // The four floats are the left, right, top and bottom margins in points on an A4
                // page.
                Document doc = new Document(new iTextSharp.text.Rectangle(PageSize.A4),36.0f,36.0f, 45.0f, 36.0f);
            
                // The writer is bound to the document before Open so that everything added
                // afterwards goes to the file stream.
                PdfWriter writer = PdfWriter.GetInstance(doc, fs);
                doc.Open();

                doc.AddTitle("E-graping: Informe");
                doc.AddSubject("Informe de registro");
                doc.AddCreator("E-graphing " + version);
                doc.AddAuthor("E-graping");

                centerImage(doc, Path.GetDirectoryName(Application.ExecutablePath) + "\\pdf_header.jpg", 10);
                text(doc, "\n");
                title(doc, "Datos:");
                text(doc, "\n");
                text(doc, "Nombre: " + nombre);
                text(doc, "\n");
                text(doc, "Institución: " + institucion);
                text(doc, "\n");
                text(doc, "Fecha: " + fecha_informe);
                text(doc, "\n");
                text(doc, "Fecha Nacimiento: " + fecha_nac);
                text(doc, "\n");
                text(doc, "Edad: " + edad);
                text(doc, "\n");
                text(doc, "Caso:");
                text(doc, caso);
                text(doc, "\n");
                text(doc, "Detalle:");
                text(doc, textoInforme);

                // Drawn at fixed coordinates on the current page, which is the first page because
                // this call comes before the first NewPage.
                firma(doc, writer, "Firma y sello del Profesional interviniente");

                doc.NewPage();

                centerImage(doc, Path.GetDirectoryName(Application.ExecutablePath) + "\\pdf_header.jpg", 10);
                text(doc, "\n");
                title(doc, "Gráfico:");
                centerImage(doc, tempPath + "graf_pdf_tmp.jpg", 90);
            
                // Absolutely positioned images do not advance the text flow, so these empty
                // paragraphs push the next title further down the page.
                text(doc, "\n");
                text(doc, "\n");
                text(doc, "\n");
                text(doc, "\n");
                text(doc, "\n");
                text(doc, "\n");
                text(doc, "\n");
                text(doc, "\n");
                text(doc, "\n");
                text(doc, "\n");
                text(doc, "\n");
                text(doc, "\n");
                text(doc, "\n");
                text(doc, "\n");
                text(doc, "\n");
                text(doc, "\n");
                text(doc, "\n");
                text(doc, "\n");
                text(doc, "\n");
                text(doc, "\n");
                text(doc, "\n");
                text(doc, "\n");
                text(doc, "\n");
                text(doc, "\n");
                
                centerImage(doc, tempPath + "graf_pdf_tmp_velocidad_y_presion.jpg", 440);

                // The run of spaces separates the two labels so they sit over the left and right
                // images placed below.
                title(doc, "Aéreo                                                                               Físico");

                // leftImage and rightImage add tempPath themselves, so they take bare file names,
                // unlike centerImage, which takes a full path.
                leftImage(doc, "graf_pdf_tmp_solo_aereo.jpg", 600);
                rightImage(doc, "graf_pdf_tmp_solo_fisico.jpg", 600);
            
                doc.NewPage();
                centerImage(doc, Path.GetDirectoryName(Application.ExecutablePath) + "\\pdf_header.jpg", 10);
                text(doc, "\n");
                title(doc, "Sección Gráficos:");
                // These four charts are stacked at 130-point steps from the top, and the two
                // percentage charts share the row at 620.
                centerImage(doc, tempPath + "graf_pdf_tmp_fisico_aereo.jpg", 100);
                centerImage(doc, tempPath + "graf_pdf_tmp_presion_promedio.jpg", 230);
                centerImage(doc, tempPath + "graf_pdf_tmp_velocidad_por_fase.jpg", 360);
                centerImage(doc, tempPath + "graf_pdf_tmp_tiempo_fases.jpg", 490);
                leftImage(doc, "graf_pdf_tmp_porcentaje_fisico_aereo.jpg", 620);
                rightImage(doc, "graf_pdf_tmp_porcentaje_tiempo_tipo_trazo.jpg", 620);
                doc.NewPage();

                centerImage(doc, Path.GetDirectoryName(Application.ExecutablePath) + "\\pdf_header.jpg", 10);
                text(doc, "\n");
                title(doc, "Fases:");
                text(doc, "\n");
                text(doc, "\n");

                // Cells fill the three columns row by row. The 18 cells give a header row followed
                // by five data rows.
                PdfPTable tableData = new PdfPTable(3);
            
                tableData.AddCell("");
                tableData.AddCell("Trazos Físicos");
                tableData.AddCell("Trazos Aéreos");
                tableData.AddCell("Hilo");
                tableData.AddCell(Formato.distanciaParaMostrar(infoTrazos.longitudTotalHilosFisicos));
                tableData.AddCell(Formato.distanciaParaMostrar(infoTrazos.longitudTotalHilosAereos));
                tableData.AddCell("Tiempo");
                tableData.AddCell(Formato.tiempoParaMostrar(infoTrazos.duracionTotalHilosFisicos));
                tableData.AddCell(Formato.tiempoParaMostrar(infoTrazos.duracionTotalHilosAereos));
                tableData.AddCell("Vel.Prom");
                tableData.AddCell(Formato.velocidadParaMostrar(infoTrazos.velocidadPromedioHilosFisicos));
                tableData.AddCell(Formato.velocidadParaMostrar(infoTrazos.velocidadPromedioHilosAereos));
                tableData.AddCell("Pres.Prom");
                tableData.AddCell(Formato.presionParaMostrar(infoTrazos.presionPromedioHilosFisicos));
                // Aerial strokes have no pressure average here, so the third column of this row is
                // left empty.
                tableData.AddCell("");
                tableData.AddCell("Fases");
                tableData.AddCell(infoTrazos.cantidadTotalFasesFisicas.ToString());
                tableData.AddCell(infoTrazos.cantidadTotalFasesAereas.ToString());

                doc.Add(tableData);

                // The document is closed before the writer so that pending content is flushed into
                // the stream that the finally block closes.
                doc.Close();
                writer.Close();
            }
            finally
            {
                fs.Close();
            }
        }
        /// <summary>
        /// Fits the image into the left half of the page. On A4 (595 points wide), an image 400
        /// points wide is scaled by 297.5/400*100-1 = 73.375 percent, to 293.5 points, and then
        /// centred in that half at x = (297.5-293.5)/2 = 2.
        /// </summary>
        private void leftImage(Document doc, String ruta, float Y_pixels)
        {
            iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(tempPath + ruta);
            
            
            float imageW = image.Width;
            float imageH = image.Height;

            // Images that already fit in half the page keep their native size. The subtraction of
            // 1 leaves the scaled image just under the half width.
            if (doc.PageSize.Width / 2 < imageW)
            {
                float percentage = doc.PageSize.Width / 2 / image.Width * 100 - 1;
                image.ScalePercent(percentage);

                imageW = image.Width * (percentage / 100);
                imageH = image.Height * (percentage / 100);
            }
            float offsetX = ((doc.PageSize.Width / 2) - imageW) / 2;

            // PDF coordinates start at the bottom left, so subtracting from the page height puts
            // the image's top edge Y_pixels below the top of the page.
            image.SetAbsolutePosition(offsetX, doc.PageSize.Height - (Y_pixels + imageH));

            doc.Add(image);

        }
        private void rightImage(Document doc, String ruta, float Y_pixels)
        {


            iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(tempPath + ruta);


            float imageW = image.Width;
            float imageH = image.Height;

            if (doc.PageSize.Width / 2 < imageW)
            {
                float percentage = doc.PageSize.Width / 2 / image.Width * 100 - 1;
                image.ScalePercent(percentage);

                imageW = image.Width * (percentage / 100);
                imageH = image.Height * (percentage / 100);
            }
            // Same sizing as leftImage, shifted by half the page width. The 400-point example
            // lands at x = 2 + 297.5 = 299.5.
            float offsetX = ((doc.PageSize.Width / 2) - imageW) / 2 + (doc.PageSize.Width / 2);

            image.SetAbsolutePosition(offsetX, doc.PageSize.Height - (Y_pixels + imageH));

            doc.Add(image);

        }
        /// <summary>
        /// Takes a full path and fits the image to the whole page width. For example, an image 800
        /// points wide on A4 scales by 595/800*100-1 = 73.375 percent, to 587 points, giving x =
        /// (595-587)/2 = 4.
        /// </summary>
        private void centerImage(Document doc, String ruta, float Y_pixels)
        {


            iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(ruta);
            
            
            float imageW = image.Width;
            float imageH = image.Height;

            if (doc.PageSize.Width < imageW)
            {
                float percentage = doc.PageSize.Width / image.Width * 100 - 1;
                image.ScalePercent(percentage);
                
                imageW = image.Width * (percentage/100);
                imageH = image.Height * (percentage / 100);
            }
            float offsetX = (doc.PageSize.Width - imageW) / 2;
            
            image.SetAbsolutePosition(offsetX, doc.PageSize.Height - (Y_pixels + imageH));

            doc.Add(image);

        }
        /// <summary>
        /// Adds a left-aligned Helvetica 12 paragraph. Passing "\n" produces a blank line that
        /// moves the flow down.
        /// </summary>
        private void text(Document doc, String text)
        {
            iTextSharp.text.Font font = FontFactory.GetFont(FontFactory.HELVETICA, 12);
            Paragraph paragraph = new Paragraph(text, font);
            paragraph.Alignment = Element.ALIGN_LEFT;
            doc.Add(paragraph);
        }
        /// <summary>
        /// Same as text but in bold, used for section headings.
        /// </summary>
        private void title(Document doc, String text)
        {
            iTextSharp.text.Font font = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 12);
            Paragraph paragraph = new Paragraph(text, font);
            paragraph.Alignment = Element.ALIGN_LEFT;
            doc.Add(paragraph);
        }
        /// <summary>
        /// The font is loaded from the path in the rutaFuenteFirma setting and not embedded. CP1252
        /// covers the Spanish accented characters.
        /// </summary>
        private void firma(Document doc, PdfWriter writer, String text)
        {
            PdfContentByte cb = writer.DirectContent;
            cb.BeginText();
            BaseFont bfn = BaseFont.CreateFont(Settings1.Default.rutaFuenteFirma, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
            cb.SetFontAndSize(bfn, 12);
            // x 350 and y 35 are measured from the bottom-left corner, which places the signature
            // label near the bottom right of the page, outside the text flow.
            cb.SetTextMatrix(350, 35);
            cb.ShowText(text);
            cb.EndText();
        }
    }
}
