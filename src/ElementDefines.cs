/*
 * Defines the enumerations that classify label elements and supply their numeric IDs.
 * ElementLabelType names the groups that an element catalog is split into. BarcodeStrType and
 * ElementDataType give individual items IDs that must stay unique across both enums. Most values
 * are implicit and sequential, so a member's position fixes its integer. The tests use these
 * integers as language-file keys and catalog lookups, so reordering or inserting members changes
 * stored and translated data.
 */
namespace VELLAVO.Class
{
    /// <summary>
    /// 元素分组类型
    /// </summary>
    public enum ElementLabelType
    {
        /// <summary>
        /// Implicit values start at 0, so eltBarcode is 0, eltPrice is 2 and eltCustomizeText is 8.
        /// The [Elements] section of a language file is keyed by these integers.
        /// </summary>
        eltBarcode, eltWeight, eltPrice, eltDate, eltTime, eltNumber, eltText, eltMltOther, eltCustomizeText,
        eltMltText, eltTraceCode, eltTextCode, eltImage, eltNutrition, eltHardwareInfo,
        /// <summary>
        /// The six old-label groups follow eltHardwareInfo (14) and take the values 15 to 20. The
        /// catalog test expects eltOLDLabel3 to carry LabelVersion.lvOLDLabel.
        /// </summary>
        eltOLDLabel1, eltOLDLabel2, eltOLDLabel3, eltOLDLabel4, eltOLDLabel5, eltOLDLabel6
    }

    /// <summary>
    /// 条码类型,其值作元素ID用
    /// </summary>
    public enum BarcodeStrType
    {
        /// <summary>
        /// Starting at 1 gives IDs 1 to 7, with btPCode as 3. These sit below ElementDataType's
        /// first value of 100, so the two ID sets do not collide.
        /// </summary>
        btPublic = 1, btPublicN2, btPCode, btLFCode, btCode, btIngredients, btSaleMsg
    }

    /// <summary>
    /// 元素数据类型,其值作元素ID用,不能与条码类型、1000、9201-9208、90000-90031重复
    /// </summary>
    public enum ElementDataType
    {
        /// <summary>
        /// Members after edtWeight count up by one, so edtTareWeight is 101 and edtGrossWeight is
        /// 104.
        /// </summary>
        edtWeight = 100, edtTareWeight, edtIceContentWeight, edtIceContentNWeight, edtGrossWeight,
        edtPrice, edtTotalPrice, edtNonPrice, edtTotalNonPrice,
        edtDateProdude, edtDateSale, edtDatePackage, edtDateAntistaling, edtDateAva, edtDateCurrent,
        edtTimeProdude, edtTimeSale, edtTimePackage, edtTimeAntistaling, edtTimeAva, edtTimeCurrent,
        edtAntistalingDay, edtShelflifeDay, edtLabelNo, edtOnlineSellStatus,
        /// <summary>
        /// edtTextMsgLine2 comes before edtTextMsgLine1, giving them 128 and 129. The values follow
        /// declaration order, not the digit in the name.
        /// </summary>
        edtItemName1, edtItemName2, edtItemName3, edtTextMsgLine2, edtTextMsgLine1, edtAdvertisementText,
        edtHeadText, edtBottomText, edtContryOfOrigin, edtNutritionInfoPath, edtMessage1, edtMessage2,
        edtOtherText, edtCustomizeText,
        edtTextHead1, edtTextLine1, edtTextHead2, edtTextLine2, edtTextHead3, edtTextLine3, edtTextHead4, edtTextLine4,
        edtTextHead5, edtTextLine5, edtTextHead6, edtTextLine6, edtTextHead7, edtTextLine7, edtTextHead8, edtTextLine8,
        edtTraceBornCountry, edtTraceBredCountry1, edtTraceBredCountry2, edtTraceSlaughterhouseCountry, edtTraceSlaughterhouse,
        edtTraceCuttingHallCountry, edtTraceCuttingHall, edtTraceBornplace, edtTraceBredfactory1, edtTraceBredfactory2,
        edtTextTraceCode, edtImageBack,
        edtNutritionLabel, edtNutritionDepict, edtNutritionServingsize, edtNutritionPerContainer,
        /// <summary>
        /// Each nutrition row takes four consecutive IDs, and row n starts at 171 + 4×(n−1). Row 1
        /// is therefore 171–174 and row 20 is 247–250.
        /// </summary>
        edtNutritionElementName1, edtNutritionDV1, edtNutritionContent1, edtNutritionNRV1,
        edtNutritionElementName2, edtNutritionDV2, edtNutritionContent2, edtNutritionNRV2,
        edtNutritionElementName3, edtNutritionDV3, edtNutritionContent3, edtNutritionNRV3,
        edtNutritionElementName4, edtNutritionDV4, edtNutritionContent4, edtNutritionNRV4,
        edtNutritionElementName5, edtNutritionDV5, edtNutritionContent5, edtNutritionNRV5,
        edtNutritionElementName6, edtNutritionDV6, edtNutritionContent6, edtNutritionNRV6,
        edtNutritionElementName7, edtNutritionDV7, edtNutritionContent7, edtNutritionNRV7,
        edtNutritionElementName8, edtNutritionDV8, edtNutritionContent8, edtNutritionNRV8,
        edtNutritionElementName9, edtNutritionDV9, edtNutritionContent9, edtNutritionNRV9,
        edtNutritionElementName10, edtNutritionDV10, edtNutritionContent10, edtNutritionNRV10,
        edtNutritionElementName11, edtNutritionDV11, edtNutritionContent11, edtNutritionNRV11,
        edtNutritionElementName12, edtNutritionDV12, edtNutritionContent12, edtNutritionNRV12,
        edtNutritionElementName13, edtNutritionDV13, edtNutritionContent13, edtNutritionNRV13,
        edtNutritionElementName14, edtNutritionDV14, edtNutritionContent14, edtNutritionNRV14,
        edtNutritionElementName15, edtNutritionDV15, edtNutritionContent15, edtNutritionNRV15,
        edtNutritionElementName16, edtNutritionDV16, edtNutritionContent16, edtNutritionNRV16,
        edtNutritionElementName17, edtNutritionDV17, edtNutritionContent17, edtNutritionNRV17,
        edtNutritionElementName18, edtNutritionDV18, edtNutritionContent18, edtNutritionNRV18,
        edtNutritionElementName19, edtNutritionDV19, edtNutritionContent19, edtNutritionNRV19,
        edtNutritionElementName20, edtNutritionDV20, edtNutritionContent20, edtNutritionNRV20,
        /// <summary>
        /// These last two are 251 and 252, so the whole enum spans 100 to 252 and stays below 1000
        /// and the other reserved ranges. New members appended here keep every earlier ID
        /// unchanged.
        /// </summary>
        edtTextLfCode, edtTextCode
    }

    /// <summary>
    /// 元素数据形式
    /// </summary>
    public enum LabelDataOption { ldoNULL, ldoText, ldoImage }

    /// <summary>
    /// 时间格式
    /// </summary>
    public enum TimeFormatOption { NULL, hhmm }

    /// <summary>
    /// 日期格式
    /// </summary>
    public enum DateFormatOption { NULL, DDMMYY }
}
