-- Rows a user enters in wbDB for the samples of PPPManagerPlugInMonitor, MDSM, TMS and DSFunctions and for examples/BrineTia
-- (run once on a fresh wbDB; README "The NPS request program" gives the command).
INSERT INTO dbo.PPPManagerPluginStatus (httpTrackExeExists, ftpTrackExeExists, importAgentExeExists, httpTrackLastRunDateTime, importAgentLastRunDateTime, SiteID)
VALUES (1, 0, 1, '2026-12-13 22:15:00', '2026-12-14 01:30:00', 7);

SET IDENTITY_INSERT dbo.MDSMJob ON;
INSERT INTO dbo.MDSMJob (MDSMJobID, MDSMConfigID, MDFileName, HDRJobID, HDRDateOfMailing, IsHDROriginalRelease, USPSSite, SiteID, IsSinglePiece, Transferred, Removed,
    SentToPWN, HasEDocParent, LastSendEvent, PieceDetailRecCount, ContQuantityRecCount, PackQuantityRecCount, ResubmissionAttempts, PieceBarcodeRecCount,
    PSMailingDateCSM1184, FullServiceIndicatorSEG1146, P1PMT_PctMailed, P1PMT_PiecesMailed, ContainerStatus, HistoricalHdrSeqNumber, OverrideStaging,
    SpecialSubmissionType, UndocState)
VALUES (1, 3, N'SPRING24.zip', N'J0000417', '2026-12-10 00:00:00', 1, 2, 7, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, N'', N'', 0, 0, 0, 0, 0, 0, 0);
SET IDENTITY_INSERT dbo.MDSMJob OFF;
SET IDENTITY_INSERT dbo.MDSMStatus ON;
INSERT INTO dbo.MDSMStatus (MDSMStatusID, StatusDateTimeUTC, Status, Processed, PSID, SiteID, MDSMJobID) VALUES (1, '2026-12-11 09:30:00', 3, 0, N'PS0001', 7, 1);
SET IDENTITY_INSERT dbo.MDSMStatus OFF;

SET IDENTITY_INSERT dbo.TMSSource ON;
INSERT INTO dbo.TMSSource (TMSSourceID, SourceID, NameSource, SiteID) VALUES (5, 5, N'Plant A scanner', 7);
SET IDENTITY_INSERT dbo.TMSSource OFF;
SET IDENTITY_INSERT dbo.TMSH ON;
INSERT INTO dbo.TMSH (TMSHID, DateOfMailing, ImportNameFile, ProcessStatus, SiteID, DateTimeProcessStatus, MLSSysID, TMSSourceID)
VALUES (1, '2026-12-09 00:00:00', N'scan_1209.csv', 1, 7, '2026-12-09 06:00:00', 88, 5);
SET IDENTITY_INSERT dbo.TMSH OFF;

INSERT INTO dbo.DSFacility (Site, NameFacility, StateID, ZipCode, Address, City, PerSkid, PerLB, Coresident, ChangePresent, ExchangeData, MaxTrailerSize, LocaleCode)
VALUES (N'STL', N'ST LOUIS NDC', N'MO', N'63155', N'5800 PHANTOM DR', N'HAZELWOOD', 0, 0, 0, 0, 0, 53, N'N630');
INSERT INTO dbo.DSMstrFl (FacilityType, Site, LabelZip, IsMultiLabelZips, LocaleCode, AISName, DeliveryZipPlus4, DateEffectiveStart)
VALUES (N'B', N'STL', N'631', 0, N'N630', N'ST LOUIS NDC', N'631559998', '2026-01-01 00:00:00');

-- BrineTia: two trays of job 12 to Atlanta (IMT barcodes of MID 901234567, one destination) and a piece in the first.
INSERT INTO dbo.IMBM (NamesID, USPSMailerID, IMBType, DateOfMailing, ClassOfMail, JobID, JobNumber, SequenceNumber, SiteID, ClaSysID, ContainerID,
    IMB24Barcode, IsSibling, SiblingParentContainerID, ProcessStatus, IsSNDuplicate, LabelDestLine1, LabelContentLine1, LabelContentLine2, EntryOriginPoint,
    OriginalJobID, ContainerDestZip, DisplayContainerID, ContainerType, TrayPreparationType, LocaleKey)
VALUES (1, N'901234567', 1, '2026-12-15 00:00:00', N'3', 12, N'J0000417', 17, 7, 12, 101, N'303202921901234567000178', 0, 0, 1, 0,
    N'ATLANTA GA NDC 30320', N'STD FLTS 5D BC', N'', N'ATLANTA GA', N'J0000417', N'30320', N'T-101', N'T', N'1', N'N303'),
       (1, N'901234567', 1, '2026-12-15 00:00:00', N'3', 12, N'J0000417', 18, 7, 12, 102, N'303202921901234567000188', 0, 0, 1, 0,
    N'ATLANTA GA NDC 30320', N'STD FLTS 5D BC', N'', N'ATLANTA GA', N'J0000417', N'30320', N'T-102', N'T', N'1', N'N303');
INSERT INTO dbo.IMPieceBarcode (USPSMailerID, SequenceNumber, ClaSysID, ContainerID, PieceBarcodeDate, PieceBarcodeValue, ProcessStatus, SiteID)
VALUES (N'901234567', 123, 12, 101, '2026-12-15 00:00:00', N'0027090123456700012330320123456', 1, 7);
