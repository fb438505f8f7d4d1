/*
 * Builds the catalogue of label elements as a list of groups, each an ElementItems holding
 * ElementItem entries with a caption and a sample value string. The constructor creates every
 * group in a fixed order through the private Add, which appends the group and hands it back so its
 * entries can be added. After construction, LoadFormFile can overlay each group's Row, Index, X
 * and Y from the comma-separated file that SaveToFile writes, matching groups by the name of their
 * Type. LoadLanguage can then replace captions from the current language's ini file. The lookup
 * methods scan the list in order and return the first match, or null when nothing matches.
 */
using System.Collections.Generic;
using System.Text;
using System;
using System.IO;
using System.Windows.Forms;


namespace VELLAVO.Class
{
    /// <summary>
    /// 元素集合
    /// </summary>
    public class Element : List<ElementItems>
    {
        /// <summary>
        /// PropertyPeriodBars instance used only by the constructor: each entry receives the value
        /// ppbar1.IndexOf returns for a group type. Field initializers run before the constructor
        /// body, so it is ready by the first Add call.
        /// </summary>
        PropertyPeriodBars ppbar1 = new PropertyPeriodBars();
        /// <summary>
        /// Groups are appended in the order they are created here, and that is the order the lookup
        /// methods scan, so the first match wins. Two additions depend on Pub.CurrentlyLanguageId
        /// being 0. For any other language the list is one group shorter, and every group from
        /// Multi-Text onward sits one index earlier than it does under language 0.
        /// </summary>
        public Element()
        {
            #region 初始化标签支持的格式
            // Barcode group. The braces that follow only form a scope; item0 stays visible after
            // them. All barcode entries pass 233 and 50 where most other entries pass 50 and 30,
            // and none of them is followed by an InitProperty call.
            ElementItems item0 = Add(ElementLabelType.eltBarcode, "Code",4, 0);
            { 
                // The first entry uses the literal id 1000 with an empty caption and sample, zeros
                // in the second and third arguments, and false as the last argument. Every other
                // barcode entry passes true there.
                item0.Add(1000, 0, 0, "", "", 0, ppbar1.IndexOf(ElementLabelType.eltBarcode), true, 233, 50, LabelDataOption.ldoNULL, false);//条码
                // Named barcode entries take their ids from BarcodeStrType casts and pass 1 as the
                // second argument. The third argument counts 1 to 5, then jumps to 9 and 10 for
                // Ingredients and SaleMessage. The two Barcode entries share one sample string and
                // differ only in id and third argument.
                item0.Add((int)BarcodeStrType.btPublic, 1, 1, "Barcode(1)", "201001100090000", 0, ppbar1.IndexOf(ElementLabelType.eltBarcode), true, 233, 50, LabelDataOption.ldoNULL, true);//条码
                item0.Add((int)BarcodeStrType.btPublicN2, 1, 2, "Barcode(2)", "201001100090000", 0, ppbar1.IndexOf(ElementLabelType.eltBarcode), true, 233, 50, LabelDataOption.ldoNULL, true);//条码
                item0.Add((int)BarcodeStrType.btPCode, 1, 3, "PCode", "AS11332652", 0, ppbar1.IndexOf(ElementLabelType.eltBarcode), true, 233, 50, LabelDataOption.ldoNULL, true);//以下条码
                item0.Add((int)BarcodeStrType.btLFCode, 1, 4, "LFCode", "123456", 0, ppbar1.IndexOf(ElementLabelType.eltBarcode), true, 233, 50, LabelDataOption.ldoNULL, true);//以下条码
                item0.Add((int)BarcodeStrType.btCode, 1, 5, "Code", "123456", 0, ppbar1.IndexOf(ElementLabelType.eltBarcode), true, 233, 50, LabelDataOption.ldoNULL, true);
                item0.Add((int)BarcodeStrType.btIngredients, 1, 9, "Ingredients", "123456", 0, ppbar1.IndexOf(ElementLabelType.eltBarcode), true, 233, 50, LabelDataOption.ldoNULL, true);
                item0.Add((int)BarcodeStrType.btSaleMsg, 1, 10, "SaleMessage", "123456", 0, ppbar1.IndexOf(ElementLabelType.eltBarcode), true, 233, 50, LabelDataOption.ldoNULL, true);
            }          
            
#region 重量
            // Weight group, created with 4 as its row argument like Barcode and Price. Its entries
            // pass 2 as the second argument and 1 to 5 in the third, and all share the same sample
            // string with three decimals.
            ElementItems item1 = Add(ElementLabelType.eltWeight, "Weight",4, 0);
            item1.Add((int)ElementDataType.edtWeight, 2, 1, "Weight", "9999999.999Kg", 0, ppbar1.IndexOf(ElementLabelType.eltWeight), true, 50, 30, LabelDataOption.ldoNULL, true);//重量
            item1.Add((int)ElementDataType.edtTareWeight, 2, 2, "Tare", "9999999.999Kg", 0, ppbar1.IndexOf(ElementLabelType.eltWeight), true, 50, 30, LabelDataOption.ldoNULL, true);//去皮重量（皮重）
            item1.Add((int)ElementDataType.edtIceContentWeight, 2, 3, "Ice content", "9999999.999Kg", 0, ppbar1.IndexOf(ElementLabelType.eltWeight), true, 50, 30, LabelDataOption.ldoNULL, true);//冰含量
            item1.Add((int)ElementDataType.edtIceContentNWeight, 2, 4, "Ice content Net weight", "9999999.999Kg", 0, ppbar1.IndexOf(ElementLabelType.eltWeight), true, 50, 30, LabelDataOption.ldoNULL, true);//冰含量净重量
            item1.Add((int)ElementDataType.edtGrossWeight, 2, 5, "Gross Weight", "9999999.999Kg", 0, ppbar1.IndexOf(ElementLabelType.eltWeight), true, 50, 30, LabelDataOption.ldoNULL, true);/*总重量*/ 
            // InitProperty runs after the entries are added, as it does for Price, Date and Time.
            // Weight and Price pass true with both format options NULL. Barcode and every group
            // from Number onward make no InitProperty call.
            item1.InitProperty(true, TimeFormatOption.NULL, DateFormatOption.NULL);
#endregion 重量
#region 价格
            // Price entries pass 3 as the second argument and 1 to 4 in the third. Their shared
            // sample has two decimals, where the weight samples have three.
            ElementItems item2 = Add(ElementLabelType.eltPrice, "Price",4, 0);
            item2.Add((int)ElementDataType.edtPrice, 3, 1, "Price", "9999999.99/Kg", 0, ppbar1.IndexOf(ElementLabelType.eltPrice), true, 50, 30, LabelDataOption.ldoNULL, true);//单价
            item2.Add((int)ElementDataType.edtTotalPrice, 3, 2, "Total price", "9999999.99/Kg", 0, ppbar1.IndexOf(ElementLabelType.eltPrice), true, 50, 30, LabelDataOption.ldoNULL, true);//合计
            item2.Add((int)ElementDataType.edtNonPrice, 3, 3, "Non-discout price", "9999999.99/Kg", 0, ppbar1.IndexOf(ElementLabelType.eltPrice), true, 50, 30, LabelDataOption.ldoNULL, true); //非减价商品价格
            item2.Add((int)ElementDataType.edtTotalNonPrice, 3, 4, "Total non-discout price", "9999999.99/Kg", 0, ppbar1.IndexOf(ElementLabelType.eltPrice), true, 50, 30, LabelDataOption.ldoNULL, true);//合计(非减价商品价格)
            item2.InitProperty(true, TimeFormatOption.NULL, DateFormatOption.NULL);
#endregion 价格
#region 日期
            // Date group passes 5 as its row argument, as do Time and Number. Entries use 4 as the
            // second argument and 1 to 6 in the third, and all share the sample 2012-06-12.
            ElementItems item3 = Add(ElementLabelType.eltDate, "Date",5, 0);
            item3.Add((int)ElementDataType.edtDateProdude, 4, 1, "Produce date", "2012-06-12", 0, ppbar1.IndexOf(ElementLabelType.eltDate), true, 50, 30, LabelDataOption.ldoNULL, true);//生产日期
            item3.Add((int)ElementDataType.edtDateSale, 4, 2, "Sale date", "2012-06-12", 0, ppbar1.IndexOf(ElementLabelType.eltDate), true, 50, 30, LabelDataOption.ldoNULL, true);//出售日期
            item3.Add((int)ElementDataType.edtDatePackage, 4, 3, "Package date", "2012-06-12", 0, ppbar1.IndexOf(ElementLabelType.eltDate), true, 50, 30, LabelDataOption.ldoNULL, true);//包装日期
            item3.Add((int)ElementDataType.edtDateAntistaling, 4, 4, "Antistaling agent date", "2012-06-12", 0, ppbar1.IndexOf(ElementLabelType.eltDate), true, 50, 30, LabelDataOption.ldoNULL, true);//保鲜日期
            item3.Add((int)ElementDataType.edtDateAva, 4, 5, "Term of validity)", "2012-06-12", 0, ppbar1.IndexOf(ElementLabelType.eltDate), true, 50, 30, LabelDataOption.ldoNULL, true);//有效日期
            item3.Add((int)ElementDataType.edtDateCurrent, 4, 6, "Current date)", "2012-06-12", 0, ppbar1.IndexOf(ElementLabelType.eltDate), true, 50, 30, LabelDataOption.ldoNULL, true);//当前日期
            // Unlike Weight and Price, Date passes false and selects DateFormatOption.DDMMYY,
            // leaving the time format NULL. Time below does the mirror image, choosing
            // TimeFormatOption.hhmm with the date format NULL.
            item3.InitProperty(false, TimeFormatOption.NULL, DateFormatOption.DDMMYY);
#endregion 日期
#region 时间
            // Time entries use 5 as the second argument and 1 to 6 in the third. They follow the
            // same caption order as the Date entries (produce, sale, package, antistaling,
            // validity, current), so a time entry shares its third argument with the date entry of
            // the same kind.
            ElementItems item4 = Add(ElementLabelType.eltTime, "Time",5, 0);
            item4.Add((int)ElementDataType.edtTimeProdude  , 5, 1, "Produce time", "00:00", 0, ppbar1.IndexOf(ElementLabelType.eltTime), true, 50, 30, LabelDataOption.ldoNULL, true);//生产时间
            item4.Add((int)ElementDataType.edtTimeSale     , 5, 2, "Sale time", "00:00", 0, ppbar1.IndexOf(ElementLabelType.eltTime), true, 50, 30, LabelDataOption.ldoNULL, true);//出售时间
            item4.Add((int)ElementDataType.edtTimePackage  , 5, 3, "Package time", "00:00", 0, ppbar1.IndexOf(ElementLabelType.eltTime), true, 50, 30, LabelDataOption.ldoNULL, true);//包装时间
            item4.Add((int)ElementDataType.edtTimeAntistaling, 5, 4, "Antistaling agent time", "00:00", 0, ppbar1.IndexOf(ElementLabelType.eltTime), true, 50, 30, LabelDataOption.ldoNULL, true);//保鲜时间
            item4.Add((int)ElementDataType.edtTimeAva      , 5, 5, "Quality time", "00:00", 0, ppbar1.IndexOf(ElementLabelType.eltTime), true, 50, 30, LabelDataOption.ldoNULL, true);//有效时间
            item4.Add((int)ElementDataType.edtTimeCurrent, 5, 6, "Current time", "00:00", 0, ppbar1.IndexOf(ElementLabelType.eltTime), true, 50, 30, LabelDataOption.ldoNULL, true);//当前时间
            item4.InitProperty(false, TimeFormatOption.hhmm, DateFormatOption.NULL);
#endregion 时间
#region 数量
            // Number group: second argument 6, third argument 1 to 4. The fourth entry is added
            // only for language id 0, so under other languages the group holds three entries.
            ElementItems item5 = Add(ElementLabelType.eltNumber, "Number",5, 0);
            item5.Add((int)ElementDataType.edtAntistalingDay, 6, 1, "Antistaling agent day", "5/Day", 0, ppbar1.IndexOf(ElementLabelType.eltNumber), true, 50, 30, LabelDataOption.ldoNULL, true);//保质日数
            item5.Add((int)ElementDataType.edtShelflifeDay, 6, 2, "Quality day", "5/Day", 0, ppbar1.IndexOf(ElementLabelType.eltNumber), true, 50, 30, LabelDataOption.ldoNULL, true);//有效日数
            item5.Add((int)ElementDataType.edtLabelNo, 6, 3, "Label No.", "1", 0, ppbar1.IndexOf(ElementLabelType.eltNumber), true, 50, 30, LabelDataOption.ldoNULL, true);                               //标签序号
            // Pub.CurrentlyLanguageId is read while the constructor runs. An Element built before
            // the language changes keeps the entry set of the old language, because LoadLanguage
            // only rewrites captions and never adds or removes entries.
            if (Pub.CurrentlyLanguageId == 0)
            {
                item5.Add((int)ElementDataType.edtOnlineSellStatus, 6, 4, "Online sell status", "1", 0, ppbar1.IndexOf(ElementLabelType.eltNumber), true, 50, 30, LabelDataOption.ldoNULL, true);                               //网店上下架状态
            }
           
#endregion 数量
#region 文字
            // Text group, row argument 6, the same as most later new-label groups except
            // Nutrition, which passes 7. Entries pass 7 as the second argument. Their third
            // arguments are 1 to 5 for the names and the two message lines, then 39, 22, 23, 24,
            // 42, 44 and 45. Multi-Text and Trace use other numbers under the same second argument
            // 7.
            ElementItems item6 = Add(ElementLabelType.eltText, "Text",6, 0);
            item6.Add((int)ElementDataType.edtItemName1, 7, 1, "Name(1)", "Apple01", 0, ppbar1.IndexOf(ElementLabelType.eltText), true, 50, 30, LabelDataOption.ldoNULL, true);//商品名称1
            item6.Add((int)ElementDataType.edtItemName2, 7, 2, "Name(2)", "Apple02", 0, ppbar1.IndexOf(ElementLabelType.eltText), true, 50, 30, LabelDataOption.ldoNULL, true);//商品名称2
            item6.Add((int)ElementDataType.edtItemName3, 7, 3, "Name(3)", "Apple03", 0, ppbar1.IndexOf(ElementLabelType.eltText), true, 50, 30, LabelDataOption.ldoNULL, true);//商品名称3
            item6.Add((int)ElementDataType.edtTextMsgLine2, 7, 4, "Sale message", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltText), true, 50, 30, LabelDataOption.ldoNULL, true);
            item6.Add((int)ElementDataType.edtTextMsgLine1, 7, 5, "Material message", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltText), true, 50, 30, LabelDataOption.ldoNULL, true);                             
            item6.Add((int)ElementDataType.edtAdvertisementText, 7, 39, "Advertisement", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltText), true, 50, 30, LabelDataOption.ldoNULL, true);                             
            item6.Add((int)ElementDataType.edtHeadText, 7, 22, "Head message", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltText), true, 50, 30, LabelDataOption.ldoNULL, true);
            item6.Add((int)ElementDataType.edtBottomText, 7, 23, "Tail message", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltText), true, 50, 30, LabelDataOption.ldoNULL, true);
            item6.Add((int)ElementDataType.edtContryOfOrigin, 7, 24, "Country of origin", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltText), true, 50, 30, LabelDataOption.ldoNULL, true);
            item6.Add((int)ElementDataType.edtNutritionInfoPath, 7, 42, "Nutrition information", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltText), true, 50, 30, LabelDataOption.ldoNULL, true);
            item6.Add((int)ElementDataType.edtMessage1, 7, 44, "Message 1", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltText), true, 50, 30, LabelDataOption.ldoNULL, true);
            item6.Add((int)ElementDataType.edtMessage2, 7, 45, "Message 2", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltText), true, 50, 30, LabelDataOption.ldoNULL, true);
            
            // Other text group holds one entry with third argument 255 and
            // LabelDataOption.ldoText. Old-label entry 90031 is the only other entry that uses
            // ldoText.
            ElementItems item11 = Add(ElementLabelType.eltMltOther, "Other text",6, 0);
            item11.Add((int)ElementDataType.edtOtherText, 7, 255, "Text", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltMltOther), true, 50, 30, LabelDataOption.ldoText, true);
            // Customize Text group exists only when language id is 0, which shifts the list
            // positions of every group created after it. Its entry also uses third argument 255.
            // It passes 100 instead of 50 before the 30, the only entry with that value.
            if (Pub.CurrentlyLanguageId == 0)
            {
                ElementItems item14 = Add(ElementLabelType.eltCustomizeText, "Customize Text",6, 0);
                item14.Add((int)ElementDataType.edtCustomizeText, 7, 255, "Customize Text", "Customize Text", 0, ppbar1.IndexOf(ElementLabelType.eltCustomizeText), true, 100, 30, LabelDataOption.ldoNULL, true);
            }

            // Multi-Text entries alternate head and content lines. Pair k, from 1 to 8, uses third
            // argument 4+2k for the head and 5+2k for the content. Pair 1 is therefore 6 and 7,
            // and pair 8 is 20 and 21.
            ElementItems item7 = Add(ElementLabelType.eltMltText, "Multi-Text",6, 0);
            item7.Add((int)ElementDataType.edtTextHead1, 7, 6, "Head text(1)", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltMltText), true, 50, 30, LabelDataOption.ldoNULL, true);//头文字1
            item7.Add((int)ElementDataType.edtTextLine1, 7, 7, "Content text(1)", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltMltText), true, 50, 30, LabelDataOption.ldoNULL, true);//文字1
            item7.Add((int)ElementDataType.edtTextHead2, 7, 8, "Head text(2)", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltMltText), true, 50, 30, LabelDataOption.ldoNULL, true);//头文字2
            item7.Add((int)ElementDataType.edtTextLine2, 7, 9, "Content text(2)", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltMltText), true, 50, 30, LabelDataOption.ldoNULL, true);//文字2
            item7.Add((int)ElementDataType.edtTextHead3, 7, 10, "Head text(3)", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltMltText), true, 50, 30, LabelDataOption.ldoNULL, true);//头文字3
            item7.Add((int)ElementDataType.edtTextLine3, 7, 11, "Content text(3)", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltMltText), true, 50, 30, LabelDataOption.ldoNULL, true);//文字3
            item7.Add((int)ElementDataType.edtTextHead4, 7, 12, "Head text(4)", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltMltText), true, 50, 30, LabelDataOption.ldoNULL, true);//头文字4
            item7.Add((int)ElementDataType.edtTextLine4, 7, 13, "Content text(4)", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltMltText), true, 50, 30, LabelDataOption.ldoNULL, true);//文字4
            item7.Add((int)ElementDataType.edtTextHead5, 7, 14, "Head text(5)", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltMltText), true, 50, 30, LabelDataOption.ldoNULL, true);//头文字5
            item7.Add((int)ElementDataType.edtTextLine5, 7, 15, "Content text(5)", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltMltText), true, 50, 30, LabelDataOption.ldoNULL, true);//文字5
            item7.Add((int)ElementDataType.edtTextHead6, 7, 16, "Head text(6)", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltMltText), true, 50, 30, LabelDataOption.ldoNULL, true);//头文字6
            item7.Add((int)ElementDataType.edtTextLine6, 7, 17, "Content text(6)", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltMltText), true, 50, 30, LabelDataOption.ldoNULL, true);//文字6
            item7.Add((int)ElementDataType.edtTextHead7, 7, 18, "Head text(7)", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltMltText), true, 50, 30, LabelDataOption.ldoNULL, true);//头文字7
            item7.Add((int)ElementDataType.edtTextLine7, 7, 19, "Content text(7)", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltMltText), true, 50, 30, LabelDataOption.ldoNULL, true);//文字7
            item7.Add((int)ElementDataType.edtTextHead8, 7, 20, "Head text(8)", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltMltText), true, 50, 30, LabelDataOption.ldoNULL, true);//头文字8
            item7.Add((int)ElementDataType.edtTextLine8, 7, 21, "Content text(8)", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltMltText), true, 50, 30, LabelDataOption.ldoNULL, true);//文字8
            
            // Trace group: ten entries with second argument 7 and third arguments 25 to 30, 40,
            // 41, 42 and 43 in the order listed, then one trace code entry.
            ElementItems item8 = Add(ElementLabelType.eltTraceCode, "Trace text",6, 0);
            item8.Add((int)ElementDataType.edtTraceBornCountry, 7, 25, "Trace BornCountry", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltTraceCode), true, 50, 30, LabelDataOption.ldoNULL, true);//溯源出生国家
            item8.Add((int)ElementDataType.edtTraceBredCountry1, 7, 26, "Trace BredCountry1", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltTraceCode), true, 50, 30, LabelDataOption.ldoNULL, true);//溯源长大国家成长一
            item8.Add((int)ElementDataType.edtTraceBredCountry2, 7, 40, "Trace BredCountry2", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltTraceCode), true, 50, 30, LabelDataOption.ldoNULL, true);//溯源长大国家成长二
            item8.Add((int)ElementDataType.edtTraceSlaughterhouseCountry, 7, 27, "Trace SlaughterhouseCountry", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltTraceCode), true, 50, 30, LabelDataOption.ldoNULL, true);//屠宰国家
            item8.Add((int)ElementDataType.edtTraceSlaughterhouse, 7, 28, "Trace Slaughterhouse", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltTraceCode), true, 50, 30, LabelDataOption.ldoNULL, true);//屠宰屠宰场
            item8.Add((int)ElementDataType.edtTraceCuttingHallCountry, 7, 29, "Trace CuttingHall country", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltTraceCode), true, 50, 30, LabelDataOption.ldoNULL, true);//分割国家
            item8.Add((int)ElementDataType.edtTraceCuttingHall, 7, 30, "Trace CuttingHall", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltTraceCode), true, 50, 30, LabelDataOption.ldoNULL, true);//分割分割车间
            item8.Add((int)ElementDataType.edtTraceBornplace, 7, 41, "Trace Bornplace", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltTraceCode), true, 50, 30, LabelDataOption.ldoNULL, true);//出生地
            item8.Add((int)ElementDataType.edtTraceBredfactory1, 7, 42, "Trace Bredfactory1", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltTraceCode), true, 50, 30, LabelDataOption.ldoNULL, true);//成长地1
            item8.Add((int)ElementDataType.edtTraceBredfactory2, 7, 43, "Trace Bredfactory2", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltTraceCode), true, 50, 30, LabelDataOption.ldoNULL, true);//成长地2
            // This entry uses 9 and 3, continuing the 9,1 and 9,2 pair of the TextCode group, and
            // passes the value ppbar1 gives for eltTextCode. It is still added to the Trace group,
            // so IndexOfItems for its id returns the Trace group.
            item8.Add((int)ElementDataType.edtTextTraceCode, 9, 3, "Trace Code", "1001", 0, ppbar1.IndexOf(ElementLabelType.eltTextCode), true, 50, 30, LabelDataOption.ldoNULL, true);//溯源码
            
            // Image group holds a single entry with second argument 241 and
            // LabelDataOption.ldoImage. The old-label Image group below is the only other group
            // whose entry uses ldoImage.
            ElementItems item9 = Add(ElementLabelType.eltImage, "Image", 6,0);
            item9.Add((int)ElementDataType.edtImageBack, 241, 1, "backImage", "backImage", 0, ppbar1.IndexOf(ElementLabelType.eltImage), true, 50, 30, LabelDataOption.ldoImage, true);//后侧图片 
            
            // Nutrition group, the only new-label group created with row argument 7. The first
            // four entries cover the table and its header items, with third argument 1 to 4.
            // Twenty nutrients follow, each with name, DV, content and NRV entries, giving 84
            // entries in all.
            ElementItems item12 = Add(ElementLabelType.eltNutrition, "Nutrition",7, 0);
            item12.Add((int)ElementDataType.edtNutritionLabel, 10, 1, "营养信息(系统默认的打印表)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionDepict, 10, 2, "营养信息表头(depict)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionServingsize, 10, 3, "供应大小(serving size)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionPerContainer, 10, 4, "供应容量(serving per container)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            // Nutrient n occupies third arguments 4n+1 to 4n+4 in the order name, DV, content,
            // NRV. For example, nutrient 1 is 5 to 8, nutrient 12 is 49 to 52, and nutrient 20
            // ends at 84. These captions stay as written unless LoadLanguage finds a non-blank
            // value for the entry id.
            item12.Add((int)ElementDataType.edtNutritionElementName1, 10, 5, "营养成分1名称", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionDV1, 10, 6, "营养成分1每日摄取量(NRV)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionContent1, 10, 7, "营养成分1含量(content)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionNRV1, 10, 8, "营养成分1占日摄取量%(NRV%)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionElementName2, 10, 9, "营养成分2名称", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionDV2, 10, 10, "营养成分2每日摄取量(NRV)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionContent2, 10, 11, "营养成分2含量(content)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionNRV2, 10, 12, "营养成分2占日摄取量%(NRV%)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionElementName3, 10, 13, "营养成分3名称", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionDV3, 10, 14, "营养成分3每日摄取量(NRV)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionContent3, 10, 15, "营养成分3含量(content)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionNRV3, 10, 16, "营养成分3占日摄取量%(NRV%)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionElementName4, 10, 17, "营养成分4名称", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionDV4, 10, 18, "营养成分4每日摄取量(NRV)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionContent4, 10, 19, "营养成分4含量(content)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionNRV4, 10, 20, "营养成分4占日摄取量%(NRV%)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionElementName5, 10, 21, "营养成分5名称", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionDV5, 10, 22, "营养成分5每日摄取量(NRV)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionContent5, 10, 23, "营养成分5含量(content)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionNRV5, 10, 24, "营养成分5占日摄取量%(NRV%)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionElementName6, 10, 25, "营养成分6名称", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionDV6, 10, 26, "营养成分6每日摄取量(NRV)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionContent6, 10, 27, "营养成分6含量(content)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionNRV6, 10, 28, "营养成分6占日摄取量%(NRV%)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionElementName7, 10, 29, "营养成分7名称", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionDV7, 10, 30, "营养成分7每日摄取量(NRV)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionContent7, 10, 31, "营养成分7含量(content)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionNRV7, 10, 32, "营养成分7占日摄取量%(NRV%)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionElementName8, 10, 33, "营养成分8名称", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionDV8, 10, 34, "营养成分8每日摄取量(NRV)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionContent8, 10, 35, "营养成分8含量(content)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionNRV8, 10, 36, "营养成分8占日摄取量%(NRV%)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionElementName9, 10, 37, "营养成分9名称", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionDV9, 10, 38, "营养成分9每日摄取量(NRV)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionContent9, 10, 39, "营养成分9含量(content)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionNRV9, 10, 40, "营养成分9占日摄取量%(NRV%)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionElementName10, 10, 41, "营养成分10名称", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionDV10, 10, 42, "营养成分10每日摄取量(NRV)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionContent10, 10, 43, "营养成分10含量(content)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionNRV10, 10, 44, "营养成分10占日摄取量%(NRV%)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionElementName11, 10, 45, "营养成分11名称", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionDV11, 10, 46, "营养成分11每日摄取量(NRV)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionContent11, 10, 47, "营养成分11含量(content)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionNRV11, 10, 48, "营养成分11占日摄取量%(NRV%)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionElementName12, 10, 49, "营养成分12名称", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionDV12, 10, 50, "营养成分12每日摄取量(NRV)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionContent12, 10, 51, "营养成分12含量(content)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionNRV12, 10, 52, "营养成分12占日摄取量%(NRV%)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionElementName13, 10, 53, "营养成分13名称", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionDV13, 10, 54, "营养成分13每日摄取量(NRV)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionContent13, 10, 55, "营养成分13含量(content)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionNRV13, 10, 56, "营养成分13占日摄取量%(NRV%)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionElementName14, 10, 57, "营养成分14名称", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionDV14, 10, 58, "营养成分14每日摄取量(NRV)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionContent14, 10, 59, "营养成分14含量(content)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionNRV14, 10, 60, "营养成分14占日摄取量%(NRV%)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionElementName15, 10, 61, "营养成分15名称", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionDV15, 10, 62, "营养成分15每日摄取量(NRV)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionContent15, 10, 63, "营养成分15含量(content)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionNRV15, 10, 64, "营养成分15占日摄取量%(NRV%)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionElementName16, 10, 65, "营养成分16名称", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionDV16, 10, 66, "营养成分16每日摄取量(NRV)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionContent16, 10, 67, "营养成分16含量(content)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionNRV16, 10, 68, "营养成分16占日摄取量%(NRV%)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionElementName17, 10, 69, "营养成分17名称", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionDV17, 10, 70, "营养成分17每日摄取量(NRV)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionContent17, 10, 71, "营养成分17含量(content)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionNRV17, 10, 72, "营养成分17占日摄取量%(NRV%)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionElementName18, 10, 73, "营养成分18名称", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionDV18, 10, 74, "营养成分18每日摄取量(NRV)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionContent18, 10, 75, "营养成分18含量(content)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionNRV18, 10, 76, "营养成分18占日摄取量%(NRV%)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionElementName19, 10, 77, "营养成分19名称", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionDV19, 10, 78, "营养成分19每日摄取量(NRV)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionContent19, 10, 79, "营养成分19含量(content)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionNRV19, 10, 80, "营养成分19占日摄取量%(NRV%)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionElementName20, 10, 81, "营养成分20名称", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionDV20, 10, 82, "营养成分20每日摄取量(NRV)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionContent20, 10, 83, "营养成分20含量(content)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);
            item12.Add((int)ElementDataType.edtNutritionNRV20, 10, 84, "营养成分20占日摄取量%(NRV%)", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltNutrition), true, 50, 30, LabelDataOption.ldoNULL, true);


            // TextCode group: entries with second argument 9 and third arguments 1 and 2. The
            // Trace group's trace code entry takes 3 in the same series.
            ElementItems item_text_code = Add(ElementLabelType.eltTextCode, "TextCode", 6, 0);
            item_text_code.Add((int)ElementDataType.edtTextLfCode, 9, 1, "LFCode", "1001", 0, ppbar1.IndexOf(ElementLabelType.eltTextCode), true, 50, 30, LabelDataOption.ldoNULL, true);//文字本地编码
            item_text_code.Add((int)ElementDataType.edtTextCode, 9, 2, "Code", "1001", 0, ppbar1.IndexOf(ElementLabelType.eltTextCode), true, 50, 30, LabelDataOption.ldoNULL, true);//文字编码
            #endregion 文字

            #region 硬件信息
            // Hardware group uses literal ids 9201 to 9208 instead of ElementDataType casts, with
            // second argument 11 and third argument 1 to 8. The id minus 9200 therefore equals the
            // third argument; for example, 9205 pairs with 5.
            ElementItems item_hardware = Add(ElementLabelType.eltHardwareInfo, "Hardware Info", 6, 0);
            item_hardware.Add(9201, 11, 1, "以太网IP", "192.168.1.15", 0, ppbar1.IndexOf(ElementLabelType.eltHardwareInfo), true, 50, 30, LabelDataOption.ldoNULL, true);//以太网IP
            item_hardware.Add(9202, 11, 2, "打印头公里数", "1 KM", 0, ppbar1.IndexOf(ElementLabelType.eltHardwareInfo), true, 50, 30, LabelDataOption.ldoNULL, true);//打印头公里数
            item_hardware.Add(9203, 11, 3, "机器号", "12345678", 0, ppbar1.IndexOf(ElementLabelType.eltHardwareInfo), true, 50, 30, LabelDataOption.ldoNULL, true);//机器号
            item_hardware.Add(9204, 11, 4, "店内机器号", "12345679", 0, ppbar1.IndexOf(ElementLabelType.eltHardwareInfo), true, 50, 30, LabelDataOption.ldoNULL, true);//店内机器号
            item_hardware.Add(9205, 11, 5, "软件版本", "1.001", 0, ppbar1.IndexOf(ElementLabelType.eltHardwareInfo), true, 50, 30, LabelDataOption.ldoNULL, true);//软件版本
            item_hardware.Add(9206, 11, 6, "当前标签号", "1", 0, ppbar1.IndexOf(ElementLabelType.eltHardwareInfo), true, 50, 30, LabelDataOption.ldoNULL, true);//当前标签号
            item_hardware.Add(9207, 11, 7, "打印头公里日期", "2013-11-01", 0, ppbar1.IndexOf(ElementLabelType.eltHardwareInfo), true, 50, 30, LabelDataOption.ldoNULL, true);//打印头公里日期
            item_hardware.Add(9208, 11, 8, "当前打印头打印张数", "500 Pages", 0, ppbar1.IndexOf(ElementLabelType.eltHardwareInfo), true, 50, 30, LabelDataOption.ldoNULL, true);//当前打印头打印张数
            #endregion 硬件信息

            #region 旧标签
            // Old-label groups are the only ones passing LabelVersion.lvOLDLabel instead of the
            // lvM3Label default of Add, and they take row arguments 8 to 13 in order. Their
            // entries use literal ids from 90000 upward and 0 as the third argument throughout.
            ElementItems item_old1 = Add(ElementLabelType.eltOLDLabel1, "Code", 8, 0, LabelVersion.lvOLDLabel);
            // Entry 90000 is blank like barcode entry 1000: empty caption and sample, zero second
            // argument, and false in both the ninth and the last arguments. Entry 90001 also
            // passes false in the ninth argument and keeps the 233, 50 pair of the barcode
            // entries.
            item_old1.Add(90000, 0, 0, "", "", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel1), false, 233, 50, LabelDataOption.ldoNULL, false);
            item_old1.Add(90001, 1, 0, "Barcode", "20365821000023532", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel1), false, 233, 50, LabelDataOption.ldoNULL, true);//商品条码
            item_old1.Add(90002, 10, 0, "LFCode", "123456", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel1), true, 50, 30, LabelDataOption.ldoNULL, true);//文字本地编码
            item_old1.Add(90003, 15, 0, "Number", "1234567890", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel1), true, 50, 30, LabelDataOption.ldoNULL, true);
            item_old1.Add(90004, 16, 0, "Ascend", "Code:123456", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel1), true, 50, 30, LabelDataOption.ldoNULL, true);
            item_old1.Add(90005, 17, 0, "Salenub", "1", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel1), true, 50, 30, LabelDataOption.ldoNULL, true);
            item_old1.Add(90006, 27, 0, "Clerknum", "No.1", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel1), true, 50, 30, LabelDataOption.ldoNULL, true);//收银员编号

            // Ids do not run in list order across groups: 90031 sits in this group after 90011,
            // while 90012 to 90030 come in the later groups. IndexOf and IndexOfItems match by
            // value, so the placement alone decides which group IndexOfItems returns.
            ElementItems item_old2 = Add(ElementLabelType.eltOLDLabel2, "Name", 9, 0, LabelVersion.lvOLDLabel);
            item_old2.Add(90007, 2, 0, "Name", "Apple", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel2), true, 50, 30, LabelDataOption.ldoNULL, true);//商品名称
            item_old2.Add(90008, 8, 0, "Message1", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel2), true, 50, 30, LabelDataOption.ldoNULL, true);
            item_old2.Add(90009, 9, 0, "Message2", "ABC", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel2), true, 50, 30, LabelDataOption.ldoNULL, true);
            item_old2.Add(90010, 11, 0, "Head", "Head", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel2), true, 50, 30, LabelDataOption.ldoNULL, true);//文字－头
            item_old2.Add(90011, 12, 0, "Bottom", "Bottom", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel2), true, 50, 30, LabelDataOption.ldoNULL, true);//文字－底
            item_old2.Add(90031, 240, 0, "Other text", "Text", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel2), true, 50, 30, LabelDataOption.ldoText, true);

            // Old-label price entries pass second arguments 3, 5, 14 and 13. The last two are in
            // the reverse order of their ids, 90014 and 90015.
            ElementItems item_old3 = Add(ElementLabelType.eltOLDLabel3, "Price", 10, 0, LabelVersion.lvOLDLabel);
            item_old3.Add(90012, 3, 0, "Unit Price", "99.99", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel3), true, 50, 30, LabelDataOption.ldoNULL, true);//单价
            item_old3.Add(90013, 5, 0, "Price", "99.99", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel3), true, 50, 30, LabelDataOption.ldoNULL, true);//价格
            item_old3.Add(90014, 14, 0, "UnitPriceRebate", "99.99", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel3), true, 50, 30, LabelDataOption.ldoNULL, true);//折后单价
            item_old3.Add(90015, 13, 0, "Rebate", "10", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel3), true, 50, 30, LabelDataOption.ldoNULL, true);//折扣

            // Old-label weight entries 90016 to 90021. 90019 passes false as the last argument, as
            // 90029 does in the date group.
            ElementItems item_old4 = Add(ElementLabelType.eltOLDLabel4, "Weight", 11, 0, LabelVersion.lvOLDLabel);
            item_old4.Add(90016, 4, 0, "Weight", "1.000Kg", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel4), true, 50, 30, LabelDataOption.ldoNULL, true);//重量
            item_old4.Add(90017, 19, 0, "Tare", "1.000Kg", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel4), true, 50, 30, LabelDataOption.ldoNULL, true);//皮重
            item_old4.Add(90018, 20, 0, "Gross", "1.000Kg", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel4), true, 50, 30, LabelDataOption.ldoNULL, true);//毛重
            item_old4.Add(90019, 21, 0, "Infortep", "1.000Kg", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel4), true, 50, 30, LabelDataOption.ldoNULL, false);
            item_old4.Add(90020, 22, 0, "IceWeight", "1.000Kg", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel4), true, 50, 30, LabelDataOption.ldoNULL, true);//冰含量
            item_old4.Add(90021, 28, 0, "NetWeight", "1.000Kg", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel4), true, 50, 30, LabelDataOption.ldoNULL, true);//净重

            // This group carries the date entries, the two time entries and the two day-count
            // entries, ids 90022 to 90029. Their second arguments are 6, 7, 18, 29, 23, 24, 25 and
            // 26 in order.
            ElementItems item_old5 = Add(ElementLabelType.eltOLDLabel5, "Date", 12, 0, LabelVersion.lvOLDLabel);
            item_old5.Add(90022, 6, 0, "Valid Date", "2012-01-01", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel5), true, 50, 30, LabelDataOption.ldoNULL, true);//有效日期
            item_old5.Add(90023, 7, 0, "Package Date", "2012-01-01", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel5), true, 50, 30, LabelDataOption.ldoNULL, true);//包装日期
            item_old5.Add(90024, 18, 0, "Date", "2012-01-01", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel5), true, 50, 30, LabelDataOption.ldoNULL, true);//日期
            item_old5.Add(90025, 29, 0, "ProductionDate", "2012-01-01", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel5), true, 50, 30, LabelDataOption.ldoNULL, true);//生产日期
            item_old5.Add(90026, 23, 0, "AvaTime", "00:00", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel5), true, 50, 30, LabelDataOption.ldoNULL, true);//有效时间
            item_old5.Add(90027, 24, 0, "PackTime", "00:00", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel5), true, 50, 30, LabelDataOption.ldoNULL, true);//包装时间
            item_old5.Add(90028, 25, 0, "Shelflife", "5/Day", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel5), true, 50, 30, LabelDataOption.ldoNULL, true);//有效天数
            item_old5.Add(90029, 26, 0, "fabricateDate", "5/Day", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel5), true, 50, 30, LabelDataOption.ldoNULL, false);

            // Single image entry 90030 with an empty sample string and ldoImage.
            ElementItems item_old6 = Add(ElementLabelType.eltOLDLabel6, "Image", 13, 0, LabelVersion.lvOLDLabel);
            item_old6.Add(90030, 30, 0, "traceImage", "", 0, ppbar1.IndexOf(ElementLabelType.eltOLDLabel6), true, 50, 30, LabelDataOption.ldoImage, true);
            #endregion 旧标签
            #endregion 初始化标签支持的格式
        } 

        /// <summary>
        /// 添加元素项
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="cap"></param>
        /// <returns></returns>
        private ElementItems Add(ElementLabelType mode,string cap, int row, int idx,LabelVersion lversion = LabelVersion.lvM3Label)
        {
            // Creates the group from its type, caption, row and index arguments. ElementItems is a
            // reference type (IndexOfName can return null for it), so the constructor keeps adding
            // entries to the same object that is already in the list.
            ElementItems elitem = new ElementItems(mode, cap,  row, idx);
            // lversion defaults to LabelVersion.lvM3Label, so only the old-label calls that pass
            // lvOLDLabel end up with another LVersion.
            elitem.LVersion = lversion; 
            // This call reaches List<ElementItems>.Add because its argument is an ElementItems,
            // not an ElementLabelType. Returning the group afterwards lets the caller fill it in
            // place.
            Add(elitem);
            return elitem;
        }

        /// <summary>
        /// 通过名称来返回索引项,如果没有返回空
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ElementItems IndexOfName(string id)
        {
            // Linear scan in list order that compares the enum name of each group's Type with id
            // using ordinal, case-sensitive equality. For example, eltWeight matches the weight
            // group, but EltWeight does not.
            for (int j = 0; j < this.Count; j++)
            {
                if (this[j].Type.ToString() == id)
                {
                    return this[j];
                }
            }
            // Reached when no group's Type name equals id, including when the list is empty;
            // callers such as LoadFormFile must check for null.
            return null;
        }

        /// <summary>
        /// 通过ID来返回ElementItem类，NULL表示没有找到对应项目存在
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ElementItem IndexOf(int id)
        {
            // Searches groups in list order and each group's entries in order, returning the first
            // ElementItem whose Id equals id. For example, IndexOf(9203) reaches the hardware
            // entry only after scanning every earlier group.
            for (int j = 0; j < this.Count; j++)
            {
                for (int i = 0; i < this[j].Count; i++)
                {
                    if (this[j][i].Id == id)
                    {
                        return this[j][i];
                    }
                }
            }
            // Null means no entry in any group carries that Id.
            return null;
        }

        /// <summary>
        /// 通过ID找到对应的项目，返回ElementItems
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ElementItems IndexOfItems(int id)
        {
            // Same scan as IndexOf, but returns the group that owns the first matching entry. For
            // example, IndexOfItems(90031) yields the old-label Name group even though 90030
            // belongs to the later Image group.
            for (int j = 0; j < this.Count; j++)
            {
                for (int i = 0; i < this[j].Count; i++)
                {
                    if (this[j][i].Id == id)
                    {
                        return this[j];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 保存参加到文件
        /// </summary>
        /// <param name="filename"></param>
        public void SaveToFile(string filename)
        {
            // FileMode.Create makes a new file or truncates an existing one, and FileShare.None
            // keeps other opens out until the using block ends. Only group-level Type, Row, Index,
            // X and Y are written. Entries and captions are not saved, so a reload restores only
            // those four numbers per group.
            using (FileStream fs = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                // Encoding.Default is the platform default encoding, and LoadFormFile reads with
                // the same setting. Lines hold only enum names, digits and commas.
                using (StreamWriter wr = new StreamWriter(fs, Encoding.Default))
                {
                    for (int i = 0; i < this.Count; i++)
                    {
                        // Each line is the enum name and four integers joined by commas. For
                        // example, a weight group with Row 4, Index 0, X 12 and Y 30 writes
                        // eltWeight,4,0,12,30. The field order must stay in step with the
                        // positions LoadFormFile reads.
                        string str = this[i].Type.ToString()+","+this[i].Row.ToString()+","+ this[i].Index.ToString()+"," 
                            + this[i].X.ToString() + "," + this[i].Y.ToString();
                        wr.WriteLine(str);
                    }
                }
            }
        }

        /// <summary>
        /// 从文件获取参数配置
        /// </summary>
        /// <param name="filename"></param>
        public void LoadFormFile(string filename)
        {
            // FileMode.Open requires the file to exist, so a missing file throws
            // FileNotFoundException before any group changes. FileShare.None blocks other opens
            // while the file is read.
            using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                using (StreamReader sr = new StreamReader(fs, Encoding.Default))
                {
                    string sline = "";
                    while ((sline = sr.ReadLine()) != null)
                    {
                        // Fields are taken by position: 0 is the name, then Row, Index, X and Y,
                        // and any fields past the fifth are ignored. A line with fewer than five
                        // fields throws IndexOutOfRangeException once its name matches a group.
                        // Earlier lines stay applied when that happens.
                        string[] ss = sline.Split(',');
                        // Lines whose name matches no group are skipped. This covers the Customize
                        // Text line when the file was saved under language id 0 and loaded under
                        // another. If a name appears twice, the later line's values win.
                        ElementItems ei = this.IndexOfName(ss[0]);
                        if (ei != null)
                        {
                            // Convert.ToInt32 with base 10 parses each field and throws
                            // FormatException on anything else. The four assignments run one after
                            // another, so a failure on a later field leaves the earlier ones of
                            // that group already changed.
                            ei.Row = Convert.ToInt32(ss[1],10);
                            ei.Index = Convert.ToInt32(ss[2],10);
                            ei.X = Convert.ToInt32(ss[3],10);
                            ei.Y = Convert.ToInt32(ss[4],10);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 读取当前语言
        /// </summary>
        public void LoadLanguage()
        {
            // Opens the ini file named by Pub.CurrentlyLanguage through inifiles and overwrites
            // captions in place. It only touches groups and entries that the constructor built.
            inifiles ini = new inifiles(Pub.CurrentlyLanguage);
            for (int j = 0; j < this.Count; j++)
            {
                ElementItems eli = this[j];
                // Group captions come from section Elements, keyed by the numeric value of the
                // group's Type, with the current caption passed as the third argument. The result
                // is assigned without the blank check that entry captions get below.
                eli.Caption = ini.IniReadValue(@"Elements", ((int)eli.Type).ToString(), eli.Caption);
                for (int i = 0; i < eli.Count; i++)
                {
                    ElementItem elitem = eli[i];
                    // Entry captions come from section Element, keyed by the entry Id; for
                    // example, the first hardware entry uses key 9201. The current caption is
                    // passed as the third argument.
                    string s = ini.IniReadValue(@"Element", elitem.Id.ToString(), elitem.Caption);
                    // A value that is blank after trimming leaves the caption from the constructor
                    // or an earlier call in place. A non-blank value is stored untrimmed.
                    if (s.Trim() != "")
                    {
                        elitem.Caption = s;
                    }
                }
            }
        }
    }

}
