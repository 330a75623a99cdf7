/*
 * Job progress runs from Initializing through ten numbered steps to Failed and Complete; Pending
 * has no explicit value, so it takes 13.
 */
namespace daltebex.Shasta.Framework
{
    public enum JobStatus
    {
        Initializing = 0,
        StepOne = 1,
        StepTwo = 2,
        StepThree = 3,
        StepFour = 4,
        StepFive = 5,
        StepSix = 6,
        StepSeven = 7,
        StepEight = 8,
        StepNine = 9,
        StepTen = 10,
        Failed = 11,
        Complete = 12,
        Pending,
    }

}
