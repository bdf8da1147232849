CREATE TABLE Equipo
(
    IDEquipo INT AUTO_INCREMENT PRIMARY KEY,
    IDTipoEquipo INT,
    IDModelo INT,
    NumeroSerie VARCHAR(50) NOT NULL,
    Nombre VARCHAR(50) NOT NULL,
    FechaCompra DATE,
    Garantia VARCHAR(50),
    Ubicacion VARCHAR(50)
);
