namespace Obtatia.Local
{
    /// <summary>
    /// What SearchPrograms compares the query with.
    /// </summary>
    public enum ProgramSearchType
    {
        ByTitle = 0,
        ByMovieType = 1,
        ByDirector = 2,
        ByActor = 3,
        ByYear = 4
    }
}
