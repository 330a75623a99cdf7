using System;
using System.ComponentModel;


namespace wbPMOD.Helpers
{
    /// <summary>
    /// Тип перечислителя для отправлений на адреса APO/FPO/DPO
    /// </summary>
    public enum APO_FPO_DPO_LocationTypes
    {
        /// <summary>
        /// Zero is the default of this type and carries no Description, so a default value has no
        /// display label; the named entries start at 10.
        /// </summary>
        None = 0,

        /// <summary>
        /// The Description text is the label shown to users. The member name is used in code.
        /// </summary>
        [Description("Order Number")]
        OrderNumber = 10,

        [Description("Reference Number")]
        ReferenceNumber = 20,

        [Description("Invoice Number")]
        InvoiceNumber = 30,

        [Description("Package ID")]
        PackageID = 40,

        [Description("Notes")]
        Notes = 50,

        /// <summary>
        /// Values from 1000 up form a separate group from the reference-field entries 10 to 50, so
        /// new fields can go in the gaps without renumbering either group.
        /// </summary>
        [Description("Customs form exempt")]
        DMM = 1000,

        [Description("Official Mail")]
        OfficialMail = 1010,
    }

    /// <summary>
    /// Тип перечислителя для освобождения от таможенной формы
    /// при отправлениях на адреса APO/FPO
    /// </summary>
    public enum APO_FPO_FormExemptionTypes
    {
        No = 0,

        [Description("BMEU/DMU acceptance")]
        BMEU_DMU_Acceptance = 10,

        [Description("Non-dutiable letters")]
        NonDutiableLetters = 20,

        /// <summary>
        /// The label reads "&gt;= 1 lb", and that label is what is displayed for this value.
        /// </summary>
        [Description("Printed matter >= 1 lb")]
        PrintedMatterLess1lb = 30,

        [Description("Official Mail")]
        OfficialMail = 40,
    }

    /// <summary>
    /// Тип перечислителя для определения действий после последнего поля
    /// </summary>
    public enum ActionsAfterLastField
    {
        /// <summary>
        /// Обработать
        /// </summary>        
        [Description("Process")]
        Process = 0,

        /// <summary>
        /// Перейти к имени
        /// </summary>        
        [Description("Go to First Name")]
        FirstName = 1,

        /// <summary>
        /// Перейти к компании
        /// </summary>        
        [Description("Go to Company")]
        Company = 2,

        /// <summary>
        /// Перейти к типу доставки 
        /// </summary>        
        [Description("Go to Service Level")]
        ServiceLevel = 3,

        /// <summary>
        /// Перейти к форме пакета
        /// </summary>        
        [Description("Go to Shape")]
        Shape = 4,

        /// <summary>
        /// Перейти к номеру коробки
        /// </summary>        
        [Description("Go to Box Number")]
        BoxNumber = 5,

        /// <summary>
        /// Перейти к весу пакета
        /// </summary>        
        [Description("Go to Weight")]
        Weight = 6,

        /// <summary>
        /// Ничего не делать
        /// </summary>        
        [Description("Nothing")]
        Nothing = 7,
    }

    /// <summary>
    /// Тип перечислителя для определения типа адреса
    /// </summary>
    public enum AddressType
    {
        /// <summary>
        /// Адрес получателя отправления
        /// </summary>        
        [Description("Delivery Address")]
        To = 1,

        /// <summary>
        /// Адрес получателя, из Адресной книги
        /// </summary>        
        [Description("Delivery Address Stored in Address Book")]
        ToStored = 2,

        /// <summary>
        /// Адрес отправителя отправления
        /// </summary>        
        [Description("Return Address")]
        From = 3,

        /// <summary>
        /// Адрес отправителя по умолчанию
        /// </summary>        
        [Description("Default Return Address")]
        FromDefault = 4,

        /// <summary>
        /// Адрес места сбора отправления
        /// </summary>        
        [Description("Pickup Address")]
        Pickup = 5,

        /// <summary>
        /// Адрес места сбора отправления по умолчанию
        /// </summary>        
        [Description("Default Pickup Address")]
        PickupDefault = 6
    }

    /// <summary>
    /// Тип перечислителя для определения типов адресов
    /// </summary>
    public enum AddressTypes
    {
        /// <summary>
        /// Домашние адреса (внутри США)
        /// </summary>
        Domestic = 0,


        /// <summary>
        /// Зарубежные адреса
        /// </summary>
        International
    }

    /// <summary>
    /// IB is 0, so a default or unset value of this type reads as International Bridge rather than
    /// as no account.
    /// </summary>
    public enum CarrierAccountTypes
    {
        /// <summary>
        /// Тип аккаунта для провайдера USPS - International Bridge.
        /// </summary>        
        [Description("International Bridge")]
        IB = 0,

        /// <summary>
        /// Тип аккаунта для провайдера Easypost.
        /// </summary>        
        [Description("EasyPost")]
        EP = 1,

        /// <summary>
        /// Тип аккаунта для провайдера Pitney Bowes.
        /// </summary>        
        [Description("Pitney Bowes")]
        PB = 2
    }

    /// <summary>
    /// Numbering starts at 1 and there is no member for 0, so default(Carriers) is not a named
    /// carrier and Enum.IsDefined returns false for it.
    /// </summary>
    public enum Carriers
    {
        /// <summary>
        /// USPS
        /// </summary>
        USPS = 1,


        /// <summary>
        /// UPS
        /// </summary>
        UPS = 2,


        /// <summary>
        /// Fedex
        /// </summary>
        Fedex = 3,


        /// <summary>
        /// DHL express
        /// </summary>
        DHLExpress = 4
    }

    /// <summary>
    /// Тип перечислителя для ContentsType
    /// </summary>
    public enum ContentsTypes
    {
        /// <summary>
        /// Тип содержимого только для отправлений USPS.
        /// Для всех остальных провайдеров не используется.
        /// </summary>        
        [Description("None")]
        None = 0,

        /// <summary>
        /// Подарок.
        /// Тип содержимого только для отправлений USPS.
        /// Для всех остальных провайдеров не используется.
        /// </summary>        
        [Description("Gift")]
        Gift = 1,

        /// <summary>
        /// Совершенно новые товары, имеющие ценность, но в основном не
        /// служащие для личного пользования и потребления.
        /// Тип содержимого только для отправлений USPS, UPS, FEDEX.
        /// Для остальных провайдеров используется тип 8 'Other' (Прочее). 
        /// </summary>        
        [Description("Merchandise")]
        Merchandise = 3,

        /// <summary>
        /// Документы, в общем виде развивающие информацию на твердом
        /// носителе. Информация может быть воспроизведена на любых
        /// носителях, включая цифровое представление.
        /// Тип содержимого только для отправлений USPS, UPS, FEDEX.
        /// Для остальных провайдеров используется тип 8 'Other' (Прочее). 
        /// </summary>        
        [Description("Documents")]
        Documents = 4,

        /// <summary>
        /// Возврат товаров
        /// Тип содержимого только для отправлений USPS, UPS, FEDEX.
        /// Для остальных провайдеров используется тип 8 'Other' (Прочее). 
        /// </summary>        
        [Description("Returned Goods")]
        ReturnedGoods = 5,

        /// <summary>
        /// Гуманитарные пожертвования.
        /// Тип содержимого только для отправлений USPS.
        /// Для всех остальных провайдеров не используется.
        /// </summary>        
        [Description("Humanitrian Donation")]
        HumanitrianDonation = 6,

        /// <summary>
        /// Опасные грузы.
        /// Тип содержимого только для отправлений USPS, UPS, FEDEX.
        /// Для остальных провайдеров используется тип 8 'Other' (Прочее). 
        /// </summary>        
        [Description("Dangerous Goods")]
        DangerousGoods = 7,

        /// <summary>
        /// Прочее
        /// Тип содержимого для всех провайдеров.
        /// </summary>        
        [Description("Other")]
        Other = 8
    }

    /// <summary>
    /// Тип перечислителя для ContentsType для провайдера EasyPost
    /// </summary>
    public enum ContentsTypesEP
    {
        /// <summary>
        /// Тип содержимого только для отправлений USPS.
        /// Для всех остальных провайдеров не используется.
        /// </summary>        
        [Description("None")]
        None = 0,

        /// <summary>
        /// Подарок.
        /// Тип содержимого только для отправлений USPS.
        /// Для всех остальных провайдеров не используется.
        /// </summary>        
        [Description("Gift")]
        gift = 1,

        /// <summary>
        /// Коммерческий образец.
        /// Тип содержимого только для отправлений USPS.
        /// Для всех остальных провайдеров не используется.
        /// </summary>        
        [Description("Sample")]
        sample = 2,

        /// <summary>
        /// Совершенно новые товары, имеющие ценность, но в основном не
        /// служащие для личного пользования и потребления. 
        /// </summary>        
        [Description("Merchandise")]
        merchandise = 3,

        /// <summary>
        /// Документы, в общем виде развивающие информацию на твердом
        /// носителе. Информация может быть воспроизведена на любых
        /// носителях, включая цифровое представление.
        /// </summary>        
        [Description("Documents")]
        documents = 4,

        /// <summary>
        /// Возврат товаров.
        /// </summary>        
        [Description("Returned Goods")]
        returned_goods = 5,

        /// <summary>
        /// Прочее.    
        /// </summary>        
        [Description("Other")]
        other = 8
    }

    /// <summary>
    /// Тип перечислителя для ContentsType для провайдера Pitney Bowes.
    /// </summary>
    public enum ContentsTypesPB
    {
        /// <summary>
        /// Тип содержимого только для отправлений USPS.
        /// Для всех остальных провайдеров не используется.
        /// </summary>        
        [Description("None")]
        None = 0,

        /// <summary>
        /// Подарок.
        /// Тип содержимого только для отправлений USPS.
        /// Для всех остальных провайдеров не используется.
        /// </summary>        
        [Description("Gift")]
        GIFT = 1,

        /// <summary>
        /// Коммерческий образец.
        /// Тип содержимого только для отправлений USPS.
        /// Для всех остальных провайдеров не используется.
        /// </summary>        
        [Description("Commercial Sample")]
        COMMERCIALSAMPLE = 2,

        /// <summary>
        /// Совершенно новые товары, имеющие ценность, но в основном не
        /// служащие для личного пользования и потребления. 
        /// </summary>        
        [Description("Merchandise")]
        MERCHANDISE = 3,

        /// <summary>
        /// Документы, в общем виде развивающие информацию на твердом
        /// носителе. Информация может быть воспроизведена на любых
        /// носителях, включая цифровое представление.
        /// </summary>        
        [Description("Documents")]
        DOCUMENTS = 4,

        /// <summary>
        /// Возврат товаров.
        /// </summary>        
        [Description("Returned Goods")]
        RETURNEDGOODS = 5,

        /// <summary>
        /// Прочее.    
        /// </summary>        
        [Description("Other")]
        OTHER = 8
    }

    /// <summary>
    /// Тип перечислителя размерности измерений.
    /// </summary>
    public enum DimensionUnits
    {
        /// <summary>
        /// Не установлено
        /// </summary>
        None = 0,

        /// <summary>
        /// Дюймы.
        /// </summary>
        inch = 1,

        /// <summary>
        /// Футы.
        /// </summary>
        ft = 2,

        /// <summary>
        /// Миллиметры.
        /// </summary>
        mm = 3,

        /// <summary>
        /// Сантиметры.
        /// </summary>
        cm = 4,

        /// <summary>
        /// Метры.
        /// </summary>
        m = 5
    }

    /// <summary>
    /// Тип перечислителя DropOffType для EasyPost 
    /// </summary>
    public enum DropOffTypes
    {
        /// <summary>
        /// Запрос курьеру забрать отправление в день создания.
        /// </summary>        
        [Description("Regular Pickup")]
        REGULAR_PICKUP = 0,

        /// <summary>
        /// Запрос курьеру забрать отправление в определенный день.
        /// </summary>        
        [Description("Scheduled Pickup")]
        SCHEDULED_PICKUP = 1,

        /// <summary>
        /// USPS почтовое отделение.
        /// </summary>        
        [Description("Retail Location")]
        RETAIL_LOCATION = 2,

        /// <summary>
        /// USPS станция.
        /// </summary>        
        [Description("Station")]
        STATION = 3,

        /// <summary>
        /// USPS ящик.
        /// </summary>     
        [Description("Drop Box")]
        DROP_BOX = 4
    }

    /// <summary>
    /// Тип перечислителя EnclosedMailClasses для клиента Pitney Bowes.
    /// </summary>
    public enum EnclosedMailClassesPB
    {
        /// <summary>
        /// The stored number is the value, so the order and numbers 0 to 14 must not shift.
        /// Inserting a class in the middle would change the meaning of every value already saved.
        /// </summary>
        None = 0,
        MixedMail = 1,
        PriorityMail = 2,
        ParcelSelectMail = 3,
        ParcelSelectLightweightMail = 4,
        LibraryMail = 5,
        MediaMail = 6,
        BoundPrintedMatterMail = 7,
        RetailGround = 8,
        MarketingMail = 9,
        ParcelReturnServiceMail = 10,
        MatterForTheBlindMail = 11,
        Periodicals = 12,
        PoliticalMail = 13,
        ElectionMail = 14
    }

    /// <summary>
    /// Тип перечислителя EnclosedMailPieces для клиента Pitney Bowes.
    /// Определяет количество отправлений согласно классу отправления.
    /// </summary>
    public enum EnclosedPBMailClasses
    {
        /// <summary>
        /// First-Class Mail
        /// </summary>
        FCM = 0,

        /// <summary>
        /// First-Class Package Service
        /// </summary>        
        FCPS = 1,

        /// <summary>
        /// Library Mail
        /// </summary>
        LIB = 2,

        /// <summary>
        /// Media Mail
        /// </summary>
        MEDIA = 3,

        /// <summary>
        /// Mixed Mail
        /// </summary>
        MIX = 4,

        /// <summary>
        /// Marketing Mail
        /// </summary>
        MKTMAIL = 5,

        /// <summary>
        /// Periodicals Mail 
        /// </summary>
        PER = 6,

        /// <summary>
        /// Priority Mail
        /// </summary>
        PM = 7,

        /// <summary>
        /// Parcel Select Mail
        /// </summary>
        PRCLSEL = 8,

        /// <summary>
        /// Parcel Selct Lightweight Mail
        /// </summary>
        PSLW = 9,

        /// <summary>
        /// Standard Post
        /// </summary>
        STDPOST = 10
    }

    /// <summary>
    /// Перечислитель EnclosedParcelTypes для клиента  PitneyBowes
    /// Определяет содержимое отправлений по типу пакета.
    /// </summary>
    public enum EnclosedParcelTypesPB
    {
        /// <summary>
        /// Zero is the unset value. The short codes 1 to 4 and the plural words 5 to 7 share one
        /// number range, so a new member needs a number above 7.
        /// </summary>
        None = 0,

        // Large Envelope
        LGENV = 1,

        // Letter
        LTR = 2,

        // Mixed
        MIX = 3,

        // Package
        PKG = 4,

        // Parcels
        Parcels = 5,

        // Letters
        Letters = 6,

        // Flats
        Flats = 7
    }

    /// <summary>
    /// Members from 1 to 17 carry single-carrier notes, and members from 1001 up are a separate
    /// block. Numbers 18 to 1000 are unused, so either block can grow without a collision.
    /// </summary>
    public enum ExtraServices
    {
        /// <summary>
        /// Только при использовании USPS
        /// </summary>     
        [Description("Fragile")]
        Fragile = 1,

        /// <summary>
        /// Только при использовании USPS
        /// </summary>     
        [Description("Certified")]
        Certified = 2,

        /// <summary>
        /// Только при использовании USPS 
        /// </summary> 
        [Description("Restricted")]
        Restricted = 3,

        /// <summary>
        /// Только при использовании USPS 
        /// </summary> 
        [Description("Adult")]
        Adult = 4,

        /// <summary>
        /// Только при использовании USPS 
        /// </summary> 
        [Description("Signature Confirmation")]
        SignatureConfirmation = 5,

        /// <summary>
        /// Только при использовании USPS 
        /// </summary> 
        [Description("Insurance")]
        Insurance = 6,

        /// <summary>
        /// Только при использовании FedEx
        /// </summary> 
        [Description("Registered")]
        Registered = 7,

        /// <summary>
        /// Только при использовании FedEx 
        /// </summary> 
        [Description("Return Receipt Electronic")]
        ReturnReceiptElectronic = 8,

        /// <summary>
        /// Только при использовании FedEx 
        /// </summary> 
        [Description("Hold For Pickup")]
        HoldForPickup = 9,

        /// <summary>
        /// Только при использовании FedEx
        /// </summary> 
        [Description("Adult Confirmation")]
        AdultSignature = 10,

        /// <summary>
        /// Только при использовании FedEx 
        /// </summary> 
        [Description("Signature Confirmation Restricted")]
        SignatureRestricted = 11,

        /// <summary>
        /// Только при использовании FedEx
        /// </summary> 
        [Description("Adult Confirmation Restricted")]
        AdultSignatureRestricted = 12,

        /// <summary>
        /// Только при использовании FedEx 
        /// </summary> 
        [Description("Indirect Signature")]
        IndirectSignature = 13,

        // Universal Extras

        /// <summary>
        /// Только при использовании FedEx 
        /// </summary>
        [Description("Additional Handling")]
        AdditionalHandling = 14,

        /// <summary>
        /// Только при использовании FedEx
        /// </summary> 
        [Description("Dry Ice")]
        DryIce = 15,

        /// <summary>
        /// Только при использовании FedEx 
        /// </summary> 
        [Description("Alcohol")]
        Alcohol = 16,

        /// <summary>
        /// Только при использовании FedEx 
        /// </summary> 
        [Description("Saturday Delivery")]
        SaturdayDelivery = 17,

        /// <summary>
        /// In this block each Description is the member name itself, not a spaced phrase like the
        /// entries above.
        /// </summary>
        [Description("OpenAndDistribute")]
        OpenAndDistribute = 1001,

        [Description("Perishable")]
        Perishable = 1002,

        [Description("LiveAnimal")]
        LiveAnimal = 1003,

        [Description("HazMat")]
        HazMat = 1004,

        [Description("CrematedRemains")]
        CrematedRemains = 1005,

        [Description("COD")]
        COD = 1006,

        [Description("ReturnReceipt")]
        ReturnReceipt = 1007,

        [Description("ReturnReceiptMerchandise")]
        ReturnReceiptMerchandise = 1008,

        /// <summary>
        /// This value is the last in the block. Later additions should take 1010 and up so existing
        /// numbers stay the same.
        /// </summary>
        [Description("PMOD_OPTIONS")]
        PMOD_OPTIONS = 1009
    }

    /// <summary>
    /// Перечислитель доступных дополнительных услуг доставки
    /// отправлений UPS при отправке через Pitney Bowes.
    /// </summary>
    public enum ExtraServicesUPSForPB
    {
        /// <summary>
        /// Numbers 9 and 11 are not used. A new member should not reuse them casually, because an
        /// int stored under an older list would change meaning.
        /// </summary>
        [Description("Additional Handling")]
        ADD_HDL = 1,

        [Description("Adult Signature Required")]
        ADULT_SIG = 2,

        [Description("UPS carbon neutral")]
        CARBON = 3,

        [Description("Collect on Delivery (C.O.D.) - Cashier’s Check or Money Order")]
        COD_CASHIER = 4,

        [Description("Collect on Delivery (C.O.D.) - Check")]
        COD_CHECK = 5,

        [Description("UPS Delivery Confirmation")]
        DEL_CON = 6,

        [Description("Direct Delivery Only")]
        DIRECT = 7,

        [Description("Dry Ice")]
        DRY_ICE = 8,

        [Description("Declared Value")]
        INS = 10,

        [Description("Saturday Delivery")]
        SAT_DELIVERY = 12,

        [Description("Shipper Release")]
        SHP_RELEASE = 13,

        [Description("Signature Required")]
        SIG = 14,

        [Description("Verbal Confirmation of Delivery")]
        VERBAL = 15
    }

    /// <summary>
    /// Перечислитель типов обработчиков отправлений в USPS
    /// </summary>
    public enum Facilities
    {
        /// <summary>
        /// Here None is 0 and DNDC is 1, but FacilitiesPB has DNDC as 0. Casting the int from one
        /// enum to the other shifts every entry, so Facilities.DDU (3) becomes FacilitiesPB.ADC.
        /// Convert by name instead.
        /// </summary>
        None = 0,

        DNDC = 1,

        DSCF = 2,

        DDU = 3
    }
    /// <summary>
    /// Перечислитель типов обработчиков отправлений в PB
    /// </summary>
    public enum FacilitiesPB
    {
        /// <summary>
        /// This enum has no None member and starts at DNDC = 0, so a default or unset value reads
        /// as DNDC.
        /// </summary>
        DNDC = 0,

        DSCF = 1,

        DDU = 2,

        ADC = 3,

        ASF = 4,

        NDC = 5,

        SCF = 6
    }

    /// <summary>
    /// Тип перечислителя форматов изображения.
    /// </summary>
    public enum ImageFormats
    {
        /// <summary>
        /// PNG-файл стандартного размера 6 на 4 дюйма. По умолчанию будет использоваться этот формат, если он не указан.
        /// </summary>
        png = 0,

        /// <summary>
        /// PDF-файл  размера 8.5 на 11 дюймов.
        /// </summary>
        pdf = 1,

        /// <summary>
        /// SVG-файл. 
        /// </summary>
        svg = 2,

        /// <summary>
        /// ZPL-файл (если ваш принтер поддерживает его).
        /// </summary>
        zpl = 3,

        /// <summary>
        /// GIF-файл – рекомендуется для сравнения в браузере, но не для печати ярлыков.
        /// </summary>
        gif = 4,

        /// <summary>
        /// JPEG-файл – рекомендуется для сравнения в браузере, но не для печати ярлыков.
        /// </summary>
        jpeg = 5
    }

    /// <summary>
    /// Перечислитель размеров образов изображения ярлыков отправлений
    /// </summary>
    public enum ImageSizes
    {
        /// <summary>
        /// Zero is OneLabel, so an unset size defaults to a single label per image.
        /// </summary>
        OneLabel = 0,
        TwoLabels = 1
    }

    /// <summary>
    /// Zero is an explicit None with its own label, so a default value shows as "None" in a list.
    /// </summary>
    public enum ImportersCustomsReferenceTypes
    {
        [Description("None")]
        None = 0,

        [Description("Tax Code")]
        TaxCode = 1,

        [Description("VAT Number")]
        VATNumber = 2,

        [Description("Importer Code")]
        ImporterCode = 3
    }

    /// <summary>
    /// Тип перечислителя, определяющего индекс данных
    /// в названии файла с изображением ярлыка отправления.
    /// </summary>
    public enum LabelFileNames
    {
        /// <summary>
        /// The numbers act as indexes of the data placed in the label file name, as the type
        /// summary states. Reordering them changes which value goes into each part of the name.
        /// </summary>
        DateTime = 0,

        OrderNumber = 1,

        ReferenceNumber = 2,

        InvoiceNumber = 3,

        TrackingNumber = 4
    }

    /// <summary>
    /// Тип перечислителя классов отправлений для провайдеров USPS.
    /// </summary>
    public enum MailClasses
    {
        /// <summary>
        /// Zero means no class has been chosen. It has no summary, unlike the real classes from 1
        /// to 11.
        /// </summary>
        None = 0,

        /// <summary>
        /// Приоритетное отправление
        /// </summary>
        Priority = 1,

        /// <summary>
        /// Срочное отправление
        /// </summary>
        Express = 2,

        /// <summary>
        /// Отправление первого класса
        /// </summary>
        FirstClass = 3,

        /// <summary>
        /// Экономное отправление
        /// </summary>
        ParcelSelect = 4,

        /// <summary>
        /// Экономное облегченное отправление
        /// </summary>
        ParcelSelectLightweight = 5,

        /// <summary>
        /// Почта для библиотек
        /// </summary>
        LibraryMail = 6,

        /// <summary>
        /// Медиа-рассылка
        /// </summary>
        MediaMail = 7,

        /// <summary>
        /// Печатная продукция
        /// </summary>
        BoundPrintedMatter = 8,

        /// <summary>
        /// Первый класс, международный почтовый
        /// </summary>
        FirstClassInternational = 9,

        /// <summary>
        /// Приоритетный, международный почтовый
        /// </summary>
        PriorityInternational = 10,

        /// <summary>
        /// Экспресс, международный почтовый
        /// </summary>
        PriorityExpressInternational = 11
    }

    /// <summary>
    /// Перечислитель классов отправлений для провайдера UPS.
    /// </summary>
    public enum MailClassesUPS
    {
        /// <summary>
        /// Zero means no class has been chosen. Classes run from 1 to 22 with no gaps, so a new
        /// class goes at 23.
        /// </summary>
        None = 0,

        /// <summary>
        /// Next Day Air: Next-day air
        /// </summary>
        NextDayAir = 1,

        /// <summary>
        /// Second Day Air: 2-day air
        /// </summary>
        SecondDayAir = 2,

        /// <summary>
        /// Ground: Ground
        /// </summary>
        Ground = 3,

        /// <summary>
        /// Third-Day Select: Not applicable
        /// </summary>
        ThreeDaySelect = 4,

        /// <summary>
        /// Next Day Air Saver: Not applicable
        /// </summary>
        NextDayAirSaver = 5,

        /// <summary>
        /// Next Day Air Early: Next-day air early
        /// </summary>
        NextDayAirEarly = 6,

        /// <summary>
        /// Second Day Air A.M.: Not applicable
        /// </summary>
        SecondDayAirAM = 7,

        /// <summary>
        /// Worldwide Express: Express (0217)
        /// </summary>
        WorldwideExpress = 8,

        /// <summary>
        /// Worldwide Expedited: Expedited (0213)
        /// </summary>
        WorldwideExpedited = 9,

        /// <summary>
        /// Worldwide Express 
        /// </summary>
        ExpressStandard = 10,

        /// <summary>
        /// Worldwide Express Plus:
        /// </summary>
        WorldwideExpressPlus = 11,

        /// <summary>
        /// Worldwide Saver: 
        /// </summary>
        WorldwideSaver = 12,

        /// <summary>
        /// Second Day Air (non-API version): 2-day air
        /// </summary>
        SecondDay = 13,

        /// <summary>
        /// This entry has no summary, unlike its neighbours. Its number 14 sits between SecondDay
        /// (13) and ExpressSaver (15).
        /// </summary>
        SecondDayAM = 14,

        /// <summary>
        /// Worldwide Express Saver
        /// </summary>
        ExpressSaver = 15,

        /// <summary>
        /// Для дополнительной услуги доставки на дом, необходимо
        /// использовать следующий тип: Ground
        /// </summary>
        GroundHomeDelivery = 16,

        /// <summary>
        /// First Overnight
        /// </summary>
        FirstOvernight = 17,

        /// <summary>
        /// International Economy
        /// </summary>
        InternationalEconomy = 18,

        /// <summary>
        /// International First
        /// </summary>
        InternationalFirst = 19,

        /// <summary>
        /// International Priority
        /// </summary>
        InternationalPriority = 20,

        /// <summary>
        /// Priority Overnight
        /// </summary>
        PriorityOvernight = 21,

        /// <summary>
        /// StandardOvernight
        /// </summary>
        StandardOvernight = 22
    }

    /// <summary>
    /// Тип опции перечислителя вывода печатной формы отправления.
    /// </summary>
    public enum ManifestPBTypes
    {
        /// <summary>
        /// Не распечатывать ничего.
        /// </summary>
        [Description("None")]
        None = 0,

        /// <summary>
        /// Manifest – Стандартная печатная форма манифеста.
        /// </summary>
        [Description("Pitney Bowes Manifest")]
        PBManifest = 1,

        /// <summary>
        /// PresortPickupSlip – Печатная форма предсортировки
        /// (для пакетов подходящих для USPS First Class  )
        /// </summary>
        [Description("PB Presort Pickup Slip")]
        PresortPickupSlip = 2,

        /// <summary>
        /// PMOD Manifest – стандартная печатная форма манифеста
        /// для всех пакетов, отправленных через PMOD.
        /// </summary>
        [Description("Manifest for PMOD Shipments")]
        ManifestPMODShipments = 3
    }

    /// <summary>
    /// Перечислитель для задания опций
    /// обработки недоставленных отправлений
    /// </summary>
    public enum NonDeliveryOptions
    {
        /// <summary>
        /// Вернуть отправителю на один из его адресов
        /// </summary>        
        [Description("Return")]
        Return = 0,

        /// <summary>
        /// Оставить в почтовом отправлении до востребования
        /// </summary>        
        [Description("Abandon")]
        abandon = 1
    }

    /// <summary>
    /// Перечислитель для задания местоположения пакета.
    /// Только для значения 'Other' для отправлений в USPS.
    /// Для отправлений в UPS и EasyPost также только 'Other'.
    /// </summary>
    public enum PackageLocationPB
    {
        /// <summary>
        /// Другое
        /// </summary>        
        [Description("Other")]
        None = 0,

        /// <summary>
        /// Парадная дверь
        /// </summary>
        [Description("Front Door")]
        FrontDoor = 1,

        /// <summary>
        /// Задняя дверь
        /// </summary>        
        [Description("Back Door")]
        BackDoor = 2,

        /// <summary>
        /// Боковая дверь
        /// </summary>        
        [Description("Side Door")]
        SideDoor = 3,

        /// <summary>
        /// Стучать в дверь / Звонить в дверь
        /// </summary>
        [Description("Knock on Door/Ring Bell")]
        KnockOnDoorOrRingBell = 4,

        /// <summary>
        /// Почтовая комната
        /// </summary>        
        [Description("Mail Room")]
        MailRoom = 5,

        /// <summary>
        /// Офис
        /// </summary>        
        [Description("Office")]
        Office = 6,

        /// <summary>
        /// Внутри / у почтового ящика
        /// </summary>        
        [Description("In/At Mailbox")]
        InOrAtMailbox = 7
    }


    /// <summary>
    /// Типы статусов пакета (для отбора отображаемых записей 
    /// в таблице «Сканированное отправление»)
    /// </summary>
    public enum PackageStatuses
    {
        /// <summary>
        /// Все
        /// </summary>
        [Description("All")]
        All = 0,

        /// <summary>
        /// Имеются ошибки
        /// </summary>
        [Description("Errors Present")]
        Errors = 1,

        /// <summary>
        /// Новый пакет
        /// </summary>
        [Description("New Package")]
        New = 2,

        /// <summary>
        /// Цена рассчитана
        /// </summary>
        [Description("Price Calculated")]
        Price = 3,

        /// <summary>
        /// Этикетка куплена
        /// </summary>
        [Description("Label Purchased")]
        Label = 4,

        /// <summary>
        /// Этикетка напечатана
        /// </summary>
        [Description("Label Printed")]
        Printed = 5,

        /// <summary>
        /// Аннулировано
        /// </summary>
        [Description("Voided")]
        Voided = 6,

        /// <summary>
        /// Приостановлено
        /// </summary>
        [Description("Is Held")]
        Hold = 7
    }

    /// <summary>
    /// Тип перечислителя для уровня сортировки.
    /// Для PB клиента USPS.
    /// </summary>

    public enum PresortLevels
    {
        /// <summary>
        /// Zero means no presort level. The levels run from 1 to 6 and then Basic at 7.
        /// </summary>
        None = 0,


        /// <summary>
        /// 5-Digit
        /// Local Delivery Post Office code
        /// </summary>
        Digit5 = 1,


        /// <summary>
        /// 3-Digit
        /// SCF = Sectional Center Facility
        /// </summary>
        Digit3 = 2,


        /// <summary>
        /// SCF
        /// SCF = Sectional Center Facility
        /// </summary>
        SCF = 3,


        /// <summary>
        /// NDC
        /// NDC = National Distribution Center
        /// </summary>
        NDC = 4,


        /// <summary>
        /// Mix NDC
        /// NDC = National Distribution Center
        /// </summary>
        MixedNDC = 5,


        /// <summary>
        /// DDU
        /// Delivery Destination Unit
        /// </summary>
        DDU = 6,


        /// <summary>
        /// Basic is the highest number, but nothing in the code makes it a finer or coarser sort
        /// than the others. The numbers are plain identifiers, not a ranking.
        /// </summary>
        Basic = 7
    }

    /// <summary>
    /// Тип перечислителя режимов приобретением отправлений.
    /// </summary>
    public enum ProcessTypes
    {
        /// <summary>
        /// Получить лейбл (буфер)
        /// </summary>        
        Purchase = 0,

        /// <summary>
        /// Распечатать лейбл
        /// </summary>        
        Print = 1,

        /// <summary>
        /// Получить лейбл (сервер) и сразу распечатать
        /// </summary>        
        PurchasePrint = 2,

        /// <summary>
        /// Аннулировать отправление
        /// </summary>        
        Void = 3,

        /// <summary>
        /// Снять с удержания отправление
        /// </summary>        
        ReleaseHold = 4
    }

    /// <summary>
    /// Тип перечислителя профиля RateShopping для провайдера Easypost. 
    /// </summary>
    public enum RateShoppingProfileTypes
    {
        /// <summary>
        /// Zero is None, so a default value means no profile rather than Auto.
        /// </summary>
        None = 0,
        Auto = 1,
        Manual = 2
    }

    /// <summary>
    /// Тип перечислителя для штрихкодов слева
    /// </summary>
    public enum ReferenceBars
    {
        /// <summary>
        /// Номер заказа
        /// </summary>        
        [Description("Order No")]
        Order = 0,

        /// <summary>
        /// Номер накладной
        /// </summary>        
        [Description("Invoice No")]
        Invoice = 1,

        /// <summary>
        /// Номер референции
        /// </summary>        
        [Description("Reference No")]
        Reference = 2,

        /// <summary>
        /// Номер коробки
        /// </summary>        
        [Description("Box No")]
        Box = 3
    }

    /// <summary>
    /// Перечислитель поддерживаемых провайдеров 
    /// в зависимости от регистрационных опций, введенных через PMOD Client Reg
    /// </summary>
    public enum RegOptions
    {
        /// <summary>
        /// Поддерживаемые провайдеры [не определены]
        /// </summary>
        [Description("Undefined")]
        None = 0,


        /// <summary>
        /// Регистрация не завершена
        /// </summary>
        [Description("Not Registered")]
        NotRegistered = 1,


        /// <summary>
        /// Поддерживается только оплата e-Postage/USPS, e-VS/UPS/FedEx и DHL.
        /// </summary>
        [Description("e-VS payment not supported on this version")]
        EPostage = 2,


        /// <summary>
        /// Поддерживаются любые методы оплаты
        /// </summary>
        [Description("Allowing BOTH e-Postage and e-VS account types")]
        AllowEVS = 3,


        /// <summary>
        /// Поддерживается только EasyPost (и только e-VS - UPS Powering CarrierPowered в EP)
        /// </summary>
        [Description("Supported EasyPost Only")]
        BlockIB = 4,


        /// <summary>
        /// Поддерживается только IB (USPS количество)
        /// </summary>
        [Description("Supported International Bridge Only")]
        BlockEP = 5,


        /// <summary>
        /// Поддерживаются предъявители: International Bridge и EasyPost
        /// </summary>
        [Description("International Bridge and EasyPost Supported")]
        AnyProviders = 6,
    }

    /// <summary>
    /// Тип перечислителя для восстановления типа ограничений. 
    /// </summary>
    public enum RestrictionTypes
    {
        /// <summary>
        /// The numbers 0 to 4 line up with RestrictionTypesEP only for None, Quarantine and Other.
        /// EP has one member at 2 for both inspection kinds.
        /// </summary>
        [Description("None")]
        None = 0,

        [Description("Quarantine")]
        Quarantine = 1,

        [Description("Sanitary Inspection")]
        SanitaryInspection = 2,

        [Description("Phytosanitary Inspection")]
        PhytosanitaryInspection = 3,

        [Description("Other")]
        Other = 4
    }


    /// <summary>
    /// Тип перечислителя для восстановления типа ограничений 
    /// для отправки через сервис EasyPost. 
    /// Аналогичен  <see cref="RestrictionTypes"/>
    /// </summary>
    public enum RestrictionTypesEP
    {
        /// <summary>
        /// Number 3 is skipped so that other = 4 matches RestrictionTypes.Other. Casting
        /// RestrictionTypes.PhytosanitaryInspection (3) here gives a value with no name.
        /// </summary>
        [Description("None")]
        none = 0,

        [Description("Quarantine")]
        quarantine = 1,

        /// <summary>
        /// This one value stands for both SanitaryInspection (2) and PhytosanitaryInspection (3) of
        /// RestrictionTypes, so converting from there to here loses which inspection was meant.
        /// </summary>
        [Description("Sanitary Phytosanitary Inspection")]
        sanitary_phytosanitary_inspection = 2,

        [Description("Other")]
        other = 4
    }

    /// <summary>
    /// The values are powers of two, but there is no [Flags] attribute, so ToString and the
    /// designers treat them as single choices, not combinations. Auto = 0 is the default.
    /// </summary>
    public enum ScaleUnits
    {
        Auto = 0,
        /// <summary>
        /// Lowercase names are the unit symbols. ToString on a value yields "oz", "lb", "kg" or "g"
        /// as written here.
        /// </summary>
        oz = 1,
        lb = 2,
        kg = 4,
        g = 8
    }

    /// <summary>
    /// Zero is Edit, so an unset action defaults to Edit.
    /// </summary>
    public enum ScaningSearchActions
    {
        Edit = 0,
        Mark = 1
    }

    public enum ScaningSearchCriteria
    {
        /// <summary>
        /// All = 0 is the default, so a new search with no criterion set matches everything.
        /// </summary>
        [Description("All")]
        All = 0,

        [Description("Order Number")]
        OrderNumber = 1,

        [Description("Invoice Number")]
        InvoiceNumber = 2,

        [Description("Reference Number")]
        ReferenceNumber = 3,

        [Description("Tracking Number")]
        TrackingNumber = 4,

        [Description("Batch Number")]
        BatchNumber = 5,

        [Description("Manifest Number")]
        ManifestNumber = 6,

        [Description("Unmanifested")]
        Unmanifested = 7,

        [Description("Pickup Number")]
        PickupNumber = 8,

        [Description("Package ID")]
        PackageID = 9,

        [Description("User")]
        User = 10,

        [Description("Flag")]
        Flag = 11,
    }

    /// <summary>
    /// Тип перечислителя опций доступности поля в форме дополнительной информации отправления
    /// </summary>
    public enum SettingsOptions
    {
        /// <summary>
        /// Required is 0, so a setting left at its default makes the field required, not optional.
        /// </summary>
        Required = 0,
        Optional = 1,
        Workstation = 2
    }

    /// <summary>
    /// Тип перечислителя форм отправлений USPS.
    /// </summary>
    public enum Shapes
    {
        /// <summary>
        /// Number 10 is not used here, while ShapesXSD has a member at 10. Shapes and ShapesXSD
        /// agree only from FullTrayBox (11) to EMMTB (16).
        /// </summary>
        None = 0,
        Parcel = 1,
        FlatRateEnvelope = 2,
        LegalFlatRateEnvelope = 3,
        PaddedFlatRateEnvelope = 4,
        SmallFlatRateBox = 5,
        MediumFlatRateBox = 6,
        LargeFlatRateBox = 7,
        RegionalRateBoxA = 8,
        RegionalRateBoxB = 9,
        FullTrayBox = 11,
        FlatTubTrayBox = 12,
        HalfTrayBox = 13,
        ExtendedManagedMail = 14,
        Sack = 15,
        EMMTB = 16
    }

    /// <summary>
    /// Тип перечислителя форм отправлений UPS.
    /// </summary>
    public enum ShapesUPS
    {
        /// <summary>
        /// Zero means no shape, and the UPS shapes run from 1 to 7. These numbers overlap with
        /// Shapes but mean different things, so an int from one enum does not carry over to the
        /// other.
        /// </summary>
        None = 0,
        Letter = 1,
        Package = 2,
        Tube = 3,
        Pak = 4,
        SmallExpressBox = 5,
        MediumExpressBox = 6,
        LargeExpressBox = 7
    }

    /// <summary>
    /// Тип перечислителя форм отправлений.
    /// Аналогичен <see cref="Shapes"/>
    /// </summary>
    public enum ShapesXSD
    {
        /// <summary>
        /// ShapesXSD inserts Flat at 2, which moves every entry from FlatRateEnvelope to
        /// RegionalRateBoxB up by one compared with Shapes. For example, Shapes.FlatRateEnvelope is
        /// 2 but ShapesXSD.FlatRateEnvelope is 3, and 2 here is Flat. Convert between the two by
        /// name.
        /// </summary>
        None = 0,
        Parcel = 1,
        Flat = 2,
        FlatRateEnvelope = 3,
        LegalFlatRateEnvelope = 4,
        PaddedFlatRateEnvelope = 5,
        SmallFlatRateBox = 6,
        MediumFlatRateBox = 7,
        LargeFlatRateBox = 8,
        RegionalRateBoxA = 9,
        RegionalRateBoxB = 10,
        /// <summary>
        /// From here on the numbers match Shapes (11 to 16), so a plain cast is only correct for
        /// these six entries and for 0 and 1.
        /// </summary>
        FullTrayBox = 11,
        FlatTubTrayBox = 12,
        HalfTrayBox = 13,
        ExtendedManagedMail = 14,
        Sack = 15,
        EMMTB = 16
    }

    /// <summary>
    /// Тип перечислителя штатов.
    /// </summary>
    public enum States
    {
        /// <summary>
        /// The numbering is zero-based and alphabetical by state name, so a default value of this
        /// type is Alabama, not "no state". Only the 50 states are listed, with no member for DC or
        /// for territories.
        /// </summary>
        [Description("Alabama")]
        AL = 0,

        [Description("Alaska")]
        AK = 1,

        [Description("Arizona")]
        AZ = 2,

        [Description("Arkansas")]
        AR = 3,

        [Description("California")]
        CA = 4,

        [Description("Colorado")]
        CO = 5,

        [Description("Connecticut")]
        CT = 6,

        [Description("Delaware")]
        DE = 7,

        [Description("Florida")]
        FL = 8,

        [Description("Georgia")]
        GA = 9,

        [Description("Hawaii")]
        HI = 10,

        [Description("Idaho")]
        ID = 11,

        [Description("Illinois")]
        IL = 12,

        [Description("Indiana")]
        IN = 13,

        [Description("Iowa")]
        IA = 14,

        [Description("Kansas")]
        KS = 15,

        [Description("Kentucky")]
        KY = 16,

        [Description("Louisiana")]
        LA = 17,

        [Description("Maine")]
        ME = 18,

        [Description("Maryland")]
        MD = 19,

        [Description("Massachusetts")]
        MA = 20,

        [Description("Michigan")]
        MI = 21,

        [Description("Minnesota")]
        MN = 22,

        [Description("Mississippi")]
        MS = 23,

        [Description("Missouri")]
        MO = 24,

        [Description("Montana")]
        MT = 25,

        [Description("Nebraska")]
        NE = 26,

        [Description("Nevada")]
        NV = 27,

        [Description("New Hampshire")]
        NH = 28,

        [Description("New Jersey")]
        NJ = 29,

        [Description("New Mexico")]
        NM = 30,

        [Description("New York")]
        NY = 31,

        [Description("North Carolina")]
        NC = 32,

        [Description("North Dakota")]
        ND = 33,

        [Description("Ohio")]
        OH = 34,

        [Description("Oklahoma")]
        OK = 35,

        [Description("Oregon")]
        OR = 36,

        [Description("Pennsylvania")]
        PA = 37,

        [Description("Rhode Island")]
        RI = 38,

        [Description("South Carolina")]
        SC = 39,

        [Description("South Dakota")]
        SD = 40,

        [Description("Tennessee")]
        TN = 41,

        [Description("Texas")]
        TX = 42,

        [Description("Utah")]
        UT = 43,

        [Description("Vermont")]
        VT = 44,

        [Description("Virginia")]
        VA = 45,

        [Description("Washington")]
        WA = 46,

        [Description("West Virginia")]
        WV = 47,

        [Description("Wisconsin")]
        WI = 48,

        /// <summary>
        /// WY = 49 is the last member. Adding an entry in alphabetical order would renumber every
        /// later state and change any value already stored as an int.
        /// </summary>
        [Description("Wyoming")]
        WY = 49
    }

    /// <summary>
    /// Тип перечислителя ValidationOfAddressByProvider.
    /// </summary>
    public enum ValidateByProviders
    {
        /// <summary>
        /// No validation
        /// </summary>     
        [Description("None")]
        None = 0,

        /// <summary>
        /// TrueAddress
        /// </summary>     
        [Description("TrueAddress")]
        TA = 1,

        /// <summary>
        /// International Bridge USPS cArrier
        /// </summary> 
        [Description("International Bridge")]
        IB = 2,

        /// <summary>
        /// Url = "https://easypost.com/";
        /// </summary>     
        [Description("EasyPost")]
        EP = 3,

        /// <summary>
        /// URL - https://api.pitneybowes.com/
        /// </summary>     
        [Description("Pitney Bowes")]
        PB = 4
    }
}
