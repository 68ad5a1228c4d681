namespace BrineRen.CommonControls.UI
{
    /// <summary> How experienced the user says he is; beginners see fewer options. </summary>
    public enum UserProficiencyLevel
    {
        Beginner,
        Advanced
    }
}
