/*
 * Defines the five categories a book can be tagged with.
 */
namespace ElectronicLibrary
{
    enum BookType { Roman, Gedicht, Maerchen, Sage, Sachbuch }
}
