/*
 * Helpers for registration keys: conversion between numbers and text codes, day counts from a
 * starting date, and zip code checks taken from an entity or a plain string.
 */
using System;
using daltebex.CommonX.ProductManager;

namespace daltebex.EnterpriseInformationService.Registration
{
    public interface IRegistrationKeyMethodProvider
    {
        long AlphaDecoding(string decoding);
        string AlphaEncoding(long encoding, int lenMax);

        int GetDaysFromDate(DateTime startingDate, DateTime convertingDate);
        DateTime GetDateFromDays(DateTime startingDate, int Days);

        string GetFinalString(string sourceString);
        /// <summary>
        /// StringCodeToUInt takes a StringCodeType that tells it whether the code is a customer
        /// code or a zip code.
        /// </summary>
        uint StringCodeToUInt(string code, StringCodeType codeType);
        string StringCodeFromUInt(uint intCode);

        bool NumericZipCode(RegistrationKeyEntity entity);
        bool NumericZipCode(string zipCode);
        bool ZipCodeIsUSACompatible(RegistrationKeyEntity entity);
        bool ZipCodeEqual(string zip, RegistrationKeyEntity entity);
        /// <summary>
        /// GetPureZip has one form that takes a length and one that does not.
        /// </summary>
        string GetPureZip(string zip, int zipLength);
        string GetPureZip(string zip);
    }
}
